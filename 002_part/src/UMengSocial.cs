/*
 * Keeps one UMengSocial that survives scene loads, creating it on first use if the scene has none,
 * and forwards share text to the Android activity's UM_openShare.
 */
using UnityEngine;

public class UMengSocial : MonoBehaviour {

	private static UMengSocial _instance;

	public static UMengSocial instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new GameObject("UMengSocial").AddComponent<UMengSocial>();
			}
			return _instance;
		}
	}

	private void Awake()
	{
		_instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void openShare(string text)
	{
		AndroidHandle.Call("UM_openShare", text);
	}
}
