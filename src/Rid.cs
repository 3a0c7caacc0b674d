/*
 * Maps each rid to its object, filled by Property's constructor. An unknown rid gives null.
 */
using System.Collections.Generic;
using Datas;

public class Rid
{
    public static Dictionary<string, Property> objects = new Dictionary<string, Property>();

    public static Property FindObjectByRid(string rid)
    {
        Property p;
        objects.TryGetValue(rid, out p);
        return p;
    }
}
