using System;


/// <summary>
/// Task begin, complete and fail reporting. Each call returns immediately.
/// </summary>
public class DCTask {
	public static void begin(String taskId, DCTaskType taskType)
    {
	}
	
	public static void complete(String taskId)
    {
	}
	
	public static void fail(String taskId, String reason)
    {
	}
}
