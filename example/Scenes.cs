// The objects that the cover and game scenes hold, built from the game's real components and joined
// by their fields, as the engine would load them. The tests build their scenes here too.
using UnityEngine;

public static class Scenes
{
	// A scene object: inactive while its fields are set, as the engine loads them before Awake.
	public static T Make<T>(string name) where T : Component, new()
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go.AddComponent<T>();
	}

	static OptionsButtonStateClick StateButton(string name)
	{
		OptionsButtonStateClick button = Make<OptionsButtonStateClick>(name);
		button.nImage = button.gameObject.AddComponent<UISprite>();
		button.nState = new GameObject(name + "State").AddComponent<UISprite>();
		button.IMAGE_ON = name + "On";
		button.IMAGE_OFF = name + "Off";
		button.gameObject.SetActive(true);
		return button;
	}

	// The cover's options panel, shown over the cover's play button.
	public static OptionsButtons Cover()
	{
		new GameObject("OptionsLayer").AddComponent<OptionsLayer>();
		UIImageButton play = Make<UIImageButton>("ButtonPlay");
		play.gameObject.AddComponent<BoxCollider>().size = new Vector3(200, 80, 1);
		play.gameObject.SetActive(true);
		CoverButtons cover = new GameObject("CoverButtons").AddComponent<CoverButtons>();
		cover._Buttons = new[] { play };
		cover.setCoverUIEnable(false);

		OptionsButtons options = Make<OptionsButtons>("OptionsButtons");
		options._OptionsButtonStateClick_Music = StateButton("Music");
		options._OptionsButtonStateClick_Sound = StateButton("Sound");
		options._OptionsButtonStateClick_Gyro = StateButton("Gyro");
		options._ImageButton_OK = new GameObject("OK");
		options._ImageButton_OK.AddComponent<OptionsButtonClick>();
		options._ImageButton_Empty = new GameObject("Empty");
		options.gameObject.SetActive(true);
		return options;
	}

	// The game scene's flow and its warning banner.
	public static WarnLayer Game()
	{
		new GameObject("ProcessGame").AddComponent<ProcessGame>();
		WarnLayer warn = Make<WarnLayer>("WarnLayer");
		warn.gameObject.AddComponent<Animation>();
		warn._LocalizeMessage = new GameObject("WarnLabel").AddComponent<UILocalize>();
		warn.gameObject.SetActive(true);
		return warn;
	}
}
