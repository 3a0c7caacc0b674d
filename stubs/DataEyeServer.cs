// Stand-in for DataEye's server, which can't be had here: it keeps each report in order and holds
// the online parameters that DataEye's console would serve, as whoever uses it sets them.
using System.Collections.Generic;

public class DataEyeServer
{
    public static List<string> reports = new List<string>();
    public static Dictionary<string, string> parameters = new Dictionary<string, string>();
}
