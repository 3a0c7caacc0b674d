/*
 * Brackets analytics sessions on the app lifecycle: Awake and resuming from pause start a session,
 * while pausing or quitting ends one.
 */
using UnityEngine;

public class FoxAnalyticsSession : MonoBehaviour
{
	#region MonoBehaviour functions

	private void Awake ()
	{
		FoxPlugin.sendStartSession();
	}
	
	private void OnApplicationPause ( bool pause )
	{
		if (pause)
		{
			FoxPlugin.sendEndSession();
		}
		else
		{
			FoxPlugin.sendStartSession();			
		}
	}
	
	private void OnApplicationQuit()
	{
		FoxPlugin.sendEndSession();
	}
	
	#endregion
}
