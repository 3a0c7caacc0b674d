using Datas;

public class ContainerM
{
    /// <summary>
    /// The first free "page-slot" of slots 1 to the container's "size", or string.Empty when all are taken.
    /// </summary>
    public static string GetFreePos(Container container, int page)
    {
        for (int slot = 1; slot <= container.QueryAttrib("size"); slot++)
        {
            string pos = page + "-" + slot;
            if (!container.items.ContainsKey(pos))
                return pos;
        }
        return string.Empty;
    }
}
