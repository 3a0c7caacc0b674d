using System;
using Datas;

namespace Logic
{
    /// <summary>
    /// The logged-in player, set by the login reply, which then raises eventLoginOK.
    /// </summary>
    public class ME
    {
        public static Action eventLoginOK;
        public static int serverID;
        public static Container user;

        public static string GetRid()
        {
            return user.rid;
        }
    }
}
