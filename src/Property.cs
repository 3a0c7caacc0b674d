namespace Datas
{
    /// <summary>
    /// Anything the server names by a rid; once made, Rid finds it.
    /// </summary>
    public class Property
    {
        public string rid;
        public string pos;
        public DBase dbase = new DBase();

        public Property(string rid)
        {
            this.rid = rid;
            Rid.objects[rid] = this;
        }

        public int QueryAttrib(string name)
        {
            return dbase.Query(name, 0);
        }
    }
}
