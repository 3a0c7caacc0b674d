// Stand-in for the F.O.X SDK, an ad-measurement service that can't be had here: it keeps each
// session start and end in order.
using System.Collections.Generic;

public class FoxPlugin
{
    public static List<string> sessions = new List<string>();

    public static void sendStartSession()
    {
        sessions.Add("start");
    }

    public static void sendEndSession()
    {
        sessions.Add("end");
    }
}
