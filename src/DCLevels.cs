using System;


/// <summary>
/// Level begin, complete and fail reporting. Each call returns immediately.
/// </summary>
public class DCLevels
{
    public static void begin(int levelNumber, String levelId)
    {
    }

    public static void complete(String levelId)
    {
    }

    public static void fail(String levelId, String failPoint)
    {
    }
}
