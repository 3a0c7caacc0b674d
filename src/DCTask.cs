using System;


/// <summary>
/// Task begin, complete and fail reporting. Each call hands DCAgent one report.
/// </summary>
public class DCTask {
	public static void begin(String taskId, DCTaskType taskType)
    {
		DCAgent.report("DCTask.begin", taskId, taskType);
	}
	
	public static void complete(String taskId)
    {
		DCAgent.report("DCTask.complete", taskId);
	}
	
	public static void fail(String taskId, String reason)
    {
		DCAgent.report("DCTask.fail", taskId, reason);
	}
}
