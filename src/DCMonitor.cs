/// <summary>
/// addMonitor returns immediately, so the duration and other arguments are not recorded.
/// </summary>
public class DCMonitor
{

    public static void addMonitor(string monitorName, string callDesc, bool isSucc, long duration)
    {
    }
}
