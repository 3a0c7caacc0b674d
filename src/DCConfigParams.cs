public class DCConfigParams
{

    public static string DATAEYE_CONFIG_PARAMS_UPDATE_SUCCESS = "DataeyeConfigParamsSuccess";

    public static void update()
    {
    }

    public static void setUpdateSuccessCallBack(string objectName, string functionName)
    {
    }

    /// <summary>
    /// These getters return fixed values for any key: string.Empty here, and 0 and false below.
    /// </summary>
    public static string getParameterString(string key, string defaultValue)
    {
        return string.Empty;
    }

    public static int getParameterInt(string key, int defaultValue)
    {
        return 0;
    }

    public static bool getParameterBoolean(string key, bool defaultValue)
    {
        return false;
    }
}
