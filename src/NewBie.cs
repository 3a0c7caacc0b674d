using System.Collections.Generic;

/// <summary>
/// The newbie guide's record: the last op done on each screen.
/// </summary>
public class NewBie
{
    public static Dictionary<string, string> lastOps = new Dictionary<string, string>();

    public static void RecordNewbieOp(string ui, string op)
    {
        lastOps[ui] = op;
    }
}
