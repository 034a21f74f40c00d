using UnityEngine;

public class AndroidHandle
{
	/// <summary>
	/// Calls the method on the Android activity.
	/// </summary>
	public static void Call(string method, params object[] args)
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call(method, args);
	}
}
