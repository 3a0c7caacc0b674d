using System.Collections.Generic;


/// <summary>
/// Every overload has an empty body, so null ids or dictionaries cause no error, and begin/end
/// calls need no pairing.
/// </summary>
public class DCEvent
{
    public static void onEventCount(string eventId)
    {
    }

    public static void onEvent(string eventId)
    {
    }

    public static void onEvent(string eventId, string label)
    {
    }

    public static void onEvent(string eventId, Dictionary<string, string> dictionary)
    {
    }


    public static void onEventBegin(string eventId)
    {
    }

    public static void onEventBegin(string eventId, Dictionary<string, string> dictionary)
    {
    }

    public static void onEventEnd(string eventId)
    {
    }

    public static void onEventBegin(string eventId, Dictionary<string, string> dictionary, string flag)
    {
    }

    public static void onEventEnd(string eventId, string flag)
    {
    }
}
