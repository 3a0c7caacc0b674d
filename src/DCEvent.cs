/*
 * Event reporting: each overload forwards its event id and any label, dictionary or flag to
 * DCAgent.report under a fixed method name, and a dictionary argument has its key/value pairs
 * written into the report line.
 */
using System.Collections.Generic;


/// <summary>
/// Every overload hands DCAgent one report of its arguments; null ids or dictionaries cause no
/// error, and begin/end calls need no pairing.
/// </summary>
public class DCEvent
{
    /// <summary>
    /// onEventCount and onEvent(eventId) produce reports that differ only in method name.
    /// </summary>
    public static void onEventCount(string eventId)
    {
        DCAgent.report("DCEvent.onEventCount", eventId);
    }

    public static void onEvent(string eventId)
    {
        DCAgent.report("DCEvent.onEvent", eventId);
    }

    public static void onEvent(string eventId, string label)
    {
        DCAgent.report("DCEvent.onEvent", eventId, label);
    }

    public static void onEvent(string eventId, Dictionary<string, string> dictionary)
    {
        DCAgent.report("DCEvent.onEvent", eventId, dictionary);
    }


    public static void onEventBegin(string eventId)
    {
        DCAgent.report("DCEvent.onEventBegin", eventId);
    }

    public static void onEventBegin(string eventId, Dictionary<string, string> dictionary)
    {
        DCAgent.report("DCEvent.onEventBegin", eventId, dictionary);
    }

    public static void onEventEnd(string eventId)
    {
        DCAgent.report("DCEvent.onEventEnd", eventId);
    }

    /// <summary>
    /// The flag goes after the dictionary, so onEventBegin with and without a flag share one method
    /// name and differ only by argument count.
    /// </summary>
    public static void onEventBegin(string eventId, Dictionary<string, string> dictionary, string flag)
    {
        DCAgent.report("DCEvent.onEventBegin", eventId, dictionary, flag);
    }

    /// <summary>
    /// The flag follows the id here, so a flagged end report has two arguments while a flagged
    /// begin report has three.
    /// </summary>
    public static void onEventEnd(string eventId, string flag)
    {
        DCAgent.report("DCEvent.onEventEnd", eventId, flag);
    }
}
