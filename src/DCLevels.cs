using System;


/// <summary>
/// Level begin, complete and fail reporting. Each call hands DCAgent one report.
/// </summary>
public class DCLevels
{
    public static void begin(int levelNumber, String levelId)
    {
        DCAgent.report("DCLevels.begin", levelNumber, levelId);
    }

    public static void complete(String levelId)
    {
        DCAgent.report("DCLevels.complete", levelId);
    }

    public static void fail(String levelId, String failPoint)
    {
        DCAgent.report("DCLevels.fail", levelId, failPoint);
    }
}
