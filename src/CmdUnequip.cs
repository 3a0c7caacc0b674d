/*
 * Forwards an unequip request for rid, owner and pos to the game server.
 */
namespace Operation
{
    public class CmdUnequip
    {
        public static void Go(string rid, string owner, string pos)
        {
            GameServer.Send("CmdUnequip", rid, owner, pos);
        }
    }
}
