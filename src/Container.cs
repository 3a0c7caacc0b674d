/*
 * Holds a container's items keyed by position. Each item also records its own pos, which is the
 * key used to unload it.
 */
using System.Collections.Generic;

namespace Datas
{
    /// <summary>
    /// A property that holds others at positions "page-slot".
    /// </summary>
    public class Container : Property
    {
        public Dictionary<string, Property> items = new Dictionary<string, Property>();

        public Container(string rid) : base(rid)
        {
        }

        public void LoadProperty(Property p, string pos)
        {
            p.pos = pos;
            // An item loaded at an occupied position replaces the one that was there.
            items[pos] = p;
        }

        public void UnloadProperty(Property p)
        {
            items.Remove(p.pos);
        }
    }
}
