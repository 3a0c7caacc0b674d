using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Passes each report to DataEye's server; after setLogOn it also logs each one.
/// </summary>
public class DCAgent
{
    static bool logOn;

    public static void setLogOn()
    {
        logOn = true;
    }

    /// <summary>
    /// One line: the class and method name, then the arguments, a dictionary shown by its pairs.
    /// </summary>
    public static void report(string method, params object[] args)
    {
        string line = method + "(" + string.Join(", ", args.Select(a => a is Dictionary<string, string> pairs ? string.Join(" ", pairs) : a)) + ")";
        DataEyeServer.reports.Add(line);
        if (logOn)
            Debug.Log(line);
    }
}
