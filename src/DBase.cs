using System;
using System.Collections.Generic;

/// <summary>
/// Named fields; setting one runs every trigger that watches it.
/// </summary>
public class DBase
{
    Dictionary<string, object> values = new Dictionary<string, object>();
    Dictionary<string, KeyValuePair<string[], Task>> triggers = new Dictionary<string, KeyValuePair<string[], Task>>();

    public T Query<T>(string field, T defaultValue)
    {
        object value;
        return values.TryGetValue(field, out value) ? (T)value : defaultValue;
    }

    public void Set(string field, object value)
    {
        values[field] = value;
        foreach (KeyValuePair<string[], Task> trigger in triggers.Values)
        {
            if (Array.IndexOf(trigger.Key, field) >= 0)
                trigger.Value.Run(field, new object[] { value });
        }
    }

    /// <summary>
    /// A second registration under the same name replaces the first.
    /// </summary>
    public void RegisterTriggerField(string name, string[] fields, Task task)
    {
        triggers[name] = new KeyValuePair<string[], Task>(fields, task);
    }
}
