using System;
using UnityEngine;

public class Scheduler
{
    public delegate void SafeCallFunc();

    /// <summary>
    /// Runs func at once; what it throws is logged instead of escaping.
    /// </summary>
    public static void Call(SafeCallFunc func)
    {
        try
        {
            func();
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }
    }
}
