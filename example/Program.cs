// Plays the engine's part: builds the objects that the cover and game scenes hold, with the game's
// real components, and sends them the messages that the engine and NGUI would send.
using System;
using UnityEngine;

static class Program
{
	// A scene object: inactive while its fields are set, as the engine loads them before Awake.
	static T Make<T>(string name) where T : Component, new()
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

	static void Say(string step)
	{
		Console.WriteLine("> " + step + ": music " + (GameSave.instance.music ? "on" : "off") + " (playing: "
			+ MusicControl.instance.GetComponent<AudioSource>().isPlaying + "), sound " + (GameSave.instance.sound ? "on" : "off")
			+ ", gyro " + (GameSave.instance.isGyro ? "on" : "off") + ", saved nMusic=" + PlayerPrefs.GetInt("nMusic", -1)
			+ " nSound=" + PlayerPrefs.GetInt("nSound", -1) + " nGyro=" + PlayerPrefs.GetInt("nGyro", -1));
	}

	static void Main()
	{
		// The cover scene's options panel.
		OptionsLayer layer = new GameObject("OptionsLayer").AddComponent<OptionsLayer>();
		UIImageButton play = Make<UIImageButton>("ButtonPlay");
		BoxCollider collider = play.gameObject.AddComponent<BoxCollider>();
		collider.size = new Vector3(200, 80, 1);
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

		options.gameObject.SendMessage("Start");
		Say("Start");
		options._OptionsButtonStateClick_Music.gameObject.SendMessage("OnClick");
		Say("Music clicked");
		options._OptionsButtonStateClick_Sound.gameObject.SendMessage("OnClick");
		Say("Sound clicked");
		Console.WriteLine("> sound volume " + GameConfig.nSoundVolume);
		options._OptionsButtonStateClick_Gyro.gameObject.SendMessage("OnClick");
		Say("Gyro clicked");
		Console.WriteLine("> gyro in GameConfig: " + GameConfig.nGyro);
		options._ImageButton_OK.SendMessage("OnClick");
		Console.WriteLine("> OK clicked: options layer shown " + layer.gameObject.activeSelf + ", play button collider " + collider.size.x + "x" + collider.size.y);

		// The game scene.
		ProcessGame game = new GameObject("ProcessGame").AddComponent<ProcessGame>();
		WarnLayer warn = Make<WarnLayer>("WarnLayer");
		warn.gameObject.AddComponent<Animation>();
		warn._LocalizeMessage = new GameObject("WarnLabel").AddComponent<UILocalize>();
		warn.gameObject.SetActive(true);
		GameObject crash = new GameObject("ButtonCrash");
		crash.AddComponent<ButtonCrash_Game>();

		warn.showLayer(WarnType.ParkingError);
		Console.WriteLine("> ParkingError shown: layer shown " + warn.gameObject.activeSelf + ", key " + warn._LocalizeMessage.localized
			+ ", animation playing " + warn.GetComponent<Animation>().isPlaying + ", game state " + game.GetGameState());
		crash.SendMessage("OnClick");
		Console.WriteLine("> crash clicked: game state " + game.GetGameState());
		warn.gameObject.SendMessage("Update");
		Console.WriteLine("> WarnLayer Update: layer shown " + warn.gameObject.activeSelf + ", animation playing " + warn.GetComponent<Animation>().isPlaying);
	}
}
