using UnityEngine;

/// <summary>
/// The ad switches of the online config, kept in PlayerPrefs; off until the config turns them on.
/// </summary>
public class PluginSave
{
	private static PluginSave _instance = null;
	public static PluginSave instance
	{
		get
		{
			if (_instance == null)
				_instance = new PluginSave();
			return _instance;
		}
	}

	public bool UMBanner
	{
		get { return PlayerPrefs.GetInt("UMBanner", 0) == 1; }
		set { PlayerPrefs.SetInt("UMBanner", value ? 1 : 0); }
	}

	public bool UMInsert
	{
		get { return PlayerPrefs.GetInt("UMInsert", 0) == 1; }
		set { PlayerPrefs.SetInt("UMInsert", value ? 1 : 0); }
	}

	public bool UMWebCPA
	{
		get { return PlayerPrefs.GetInt("UMWebCPA", 0) == 1; }
		set { PlayerPrefs.SetInt("UMWebCPA", value ? 1 : 0); }
	}
}
