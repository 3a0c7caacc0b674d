/// <summary>
/// addMonitor hands DCAgent one report of the duration and the other arguments.
/// </summary>
public class DCMonitor
{

    public static void addMonitor(string monitorName, string callDesc, bool isSucc, long duration)
    {
        DCAgent.report("DCMonitor.addMonitor", monitorName, callDesc, isSucc, duration);
    }
}
