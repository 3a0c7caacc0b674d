/*
 * Keeps a local copy of configuration parameters taken from DataEyeServer and answers typed
 * lookups from it. update replaces the whole copy, then, if a callback target was registered,
 * finds that GameObject by name and sends it the success message. Lookups made before the first
 * update see an empty dictionary and return their defaults.
 */
using System.Collections.Generic;
using UnityEngine;

public class DCConfigParams
{
    static Dictionary<string, string> parameters = new Dictionary<string, string>();
    static string callbackObject;
    static string callbackFunction;

    public static string DATAEYE_CONFIG_PARAMS_UPDATE_SUCCESS = "DataeyeConfigParamsSuccess";

    public static void update()
    {
        // Building a new dictionary means later changes to DataEyeServer.parameters are not seen
        // by lookups until the next update.
        parameters = new Dictionary<string, string>(DataEyeServer.parameters);
        if (callbackObject != null)
            GameObject.Find(callbackObject)?.SendMessage(callbackFunction, DATAEYE_CONFIG_PARAMS_UPDATE_SUCCESS);
    }

    public static void setUpdateSuccessCallBack(string objectName, string functionName)
    {
        callbackObject = objectName;
        callbackFunction = functionName;
    }

    /// <summary>
    /// These getters return the value that update fetched for the key, or defaultValue where it is
    /// absent or does not parse.
    /// </summary>
    public static string getParameterString(string key, string defaultValue)
    {
        string value;
        return parameters.TryGetValue(key, out value) ? value : defaultValue;
    }

    public static int getParameterInt(string key, int defaultValue)
    {
        int value;
        // A missing key yields null, which int.TryParse rejects, so the default is returned; "12"
        // gives 12, "abc" gives defaultValue.
        return int.TryParse(getParameterString(key, null), out value) ? value : defaultValue;
    }

    public static bool getParameterBoolean(string key, bool defaultValue)
    {
        bool value;
        return bool.TryParse(getParameterString(key, null), out value) ? value : defaultValue;
    }
}
