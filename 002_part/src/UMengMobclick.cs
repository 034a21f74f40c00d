/*
 * Bridges Unity to native analytics and online-config calls. Events go to Android through
 * AndroidHandle, and the iOS entry points are declared as native externs. A single instance,
 * created on demand or set in Awake, survives scene loads and requests online config at startup.
 * Config arrives as key|value strings that are stored in a list and read back as booleans. Ad keys
 * are also copied into PluginSave, after which the insert and banner ads are initialised when
 * their flags are on.
 */
using UnityEngine;
using System.Collections;
using System.Runtime.InteropServices;

/// <summary>
/// 给unity提供接口，以及处理与java交互的一些操作
/// </summary>
public class UMengMobclick : MonoBehaviour {

	
    /// <summary>
    /// 符合友盟配置的结构
    /// </summary>
    public class UmengPlugins
    {
        public string nKey;
        public string nValue;
    }

    /// <summary>
    /// 保存配置类
    /// </summary>
    public struct UmengPluginsKey
    {
        //key
        public const string nKeyAdsmogoInsert = "adsmogoInsert";
        public const string nKeyAdsmogoBanner = "adsmogoBanner";
		public const string nKeyAdwoWebCPA = "adwoWebCPA";
		public const string nKeyVersion = "verifyVersion";
		public const string nKeyMobiSageRecommend = "MobiSageRecommend";
    }

	private static UMengMobclick _instance;

	public static UMengMobclick instance
    {
        get
        {
            // Creates a host object on first access if no instance has run Awake yet.
            if (_instance == null)
            {
				_instance = new GameObject("UMengMobclick").AddComponent<UMengMobclick>();
            }
            return _instance;
        }
    }

	private void Awake()
	{
		// Awake always overwrites the static, so a copy placed in a scene replaces any earlier
		// one.
		_instance = this;
		DontDestroyOnLoad(gameObject);
		
		updateOnLineConfig();
		checkUpdate();
	}

	public void checkUpdate()
	{
	}

	#region 获取配置文件的值
    /// <summary>
    /// 获取string 配置文件
    /// SetConfigParams
    /// </summary>
	private void updateOnLineConfig()
	{
		AndroidHandle.Call("UM_updateOnLineConfig");
	}

    public bool isEnableForKey(string key)
    {
        string str = GetConfigParamsForKey(key);
        // Only these four exact spellings count as enabled, so "yes" or "1 " give false.
        if (str.Equals("1") || str.Equals("true") || str.Equals("True") || str.Equals("TRUE"))
            return true;
        return false;
    }

    private string GetConfigParamsForKey(string key)
    {
        // The last entry with a matching key wins, so a newer value appended by SetConfigParams
        // replaces an older one.
        for (int i = arrayList.Count - 1; i >= 0; i--)
        {
            UmengPlugins data = (UmengPlugins)arrayList[i];
            if (data.nKey.Equals(key))
            {
                return data.nValue;
            }
        }
        // A missing key reads as "false", so isEnableForKey returns false for it.
        return "false";
    }

    /// <summary>
    /// 保存配置文件的值
    /// </summary>
    /// <param name="str"></param>
    private void SetConfigParams(string str)
    {
        //eg: adsmogoBanner|1
		Debug.Log("-------------SetConfigParams :" + str);
        string[] arrStr = str.Split('|');
        // For example, "adsmogoBanner|1" splits into two parts and is kept, while "a|b|c" or a
        // string without '|' is dropped.
        if (arrStr.Length != 2)
            return;
		
		Debug.Log("-------------arrStr[0] :" + arrStr[0]);
		Debug.Log("-------------arrStr[1] :" + arrStr[1]);
		
        UmengPlugins data = new UmengPlugins();
        data.nKey = arrStr[0];
        data.nValue = arrStr[1];
        // Appended; a lookup reads the newest entry for a key.
        arrayList.Add(data);

        //保存在本地
        if (data.nKey.Equals(UmengPluginsKey.nKeyAdsmogoBanner))
        {
            // The lookup returns the entry that was just appended, so the saved flag matches this
            // value.
            PluginSave.instance.UMBanner = isEnableForKey(UmengPluginsKey.nKeyAdsmogoBanner);
        }
        else if (data.nKey.Equals(UmengPluginsKey.nKeyAdsmogoInsert))
        {
            PluginSave.instance.UMInsert = isEnableForKey(UmengPluginsKey.nKeyAdsmogoInsert);
        }
        else if (data.nKey.Equals(UmengPluginsKey.nKeyAdwoWebCPA))
        {
            PluginSave.instance.UMWebCPA = isEnableForKey(UmengPluginsKey.nKeyAdwoWebCPA);
        }

        Debug.Log("UMBanner = " + PluginSave.instance.UMBanner + "  UMInsert = " + PluginSave.instance.UMInsert);
		
		// This check runs after every accepted entry, whatever its key, and reads the flags as
		// they are saved in PluginSave.
		if (PluginSave.instance.UMInsert) AdsMogoInsert.instance.initInsert();
		if (PluginSave.instance.UMBanner) AdsMogoBanner.instance.initBanner();

    }

    /// <summary>
    /// Holds UmengPlugins entries in arrival order and is never cleared here.
    /// </summary>
    private ArrayList arrayList = new ArrayList();

    #endregion


	#region 统计代码
    //Ios start
    [DllImport("__Internal")]
    public static extern void _onEvent(string eventId);
    [DllImport("__Internal")]
    public static extern void _onEventWithLabel(string eventId, string label);
    //Ios end
	
    public void onEvent(string eventId)
    {
        AndroidHandle.Call("UM_OnEvent",eventId);
	}
	
	public void onEvent(string eventId, int label)
	{
		// The label is sent as its decimal text, so 42 becomes "42".
		this.onEvent(eventId, System.Convert.ToString(label));
	}

    public void onEvent(string eventId, string label)
    {
        AndroidHandle.Call("UM_OnEventWithLabel", eventId, label);
    }
    #endregion

}
