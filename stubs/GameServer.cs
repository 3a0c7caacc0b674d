// Stand-in for the game server, which can't be had here: it keeps each command sent to it, with
// its arguments, in order.
using System.Collections.Generic;

public class GameServer
{
    public static List<string> commands = new List<string>();

    public static void Send(string command, params object[] args)
    {
        commands.Add(command + "(" + string.Join(", ", args) + ")");
    }
}
