// Plays the engine's part: loads the cover's options panel and a game scene (Scenes.cs) and sends
// them the messages that the engine and NGUI would send, printing after each step what changed.
using System;
using UnityEngine;

static class Program
{
	static void Say(string step)
	{
		// Saved values are read with a default of -1, so a -1 in the output marks a key that was
		// never written, while the settings only ever store 0 or 1.
		Console.WriteLine("> " + step + ": music " + (GameSave.instance.music ? "on" : "off") + " (playing: "
			+ MusicControl.instance.GetComponent<AudioSource>().isPlaying + "), sound " + (GameSave.instance.sound ? "on" : "off")
			+ ", gyro " + (GameSave.instance.isGyro ? "on" : "off") + ", saved nMusic=" + PlayerPrefs.GetInt("nMusic", -1)
			+ " nSound=" + PlayerPrefs.GetInt("nSound", -1) + " nGyro=" + PlayerPrefs.GetInt("nGyro", -1));
	}

	static void Main()
	{
		OptionsButtons options = Scenes.Cover();
		// Start is sent by hand because creating the objects runs only Awake and OnEnable.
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
		// OK should hide the options layer and turn the cover's play button back on; CoverTests
		// shows the button's collider width as 0 while it is disabled and 200 after OK.
		options._ImageButton_OK.SendMessage("OnClick");
		Vector3 size = CoverButtons.instance._Buttons[0].GetComponent<BoxCollider>().size;
		Console.WriteLine("> OK clicked: options layer shown " + OptionsLayer.instance.gameObject.activeSelf + ", play button collider " + size.x + "x" + size.y);

		WarnLayer warn = Scenes.Game();
		// Its click is expected to end the level, as GameTests checks, so the state printed next
		// turns from COUNTDOWN to GAMEOVER.
		GameObject crash = new GameObject("ButtonCrash");
		crash.AddComponent<ButtonCrash_Game>();
		warn.showLayer(WarnType.ParkingError);
		Console.WriteLine("> ParkingError shown: layer shown " + warn.gameObject.activeSelf + ", key " + warn._LocalizeMessage.localized
			+ ", animation playing " + warn.GetComponent<Animation>().isPlaying + ", game state " + ProcessGame.instance.GetGameState());
		crash.SendMessage("OnClick");
		Console.WriteLine("> crash clicked: game state " + ProcessGame.instance.GetGameState());
		// Update is sent once by hand; with the level over, WarnLayer is expected to hide and stop
		// its animation.
		warn.gameObject.SendMessage("Update");
		Console.WriteLine("> WarnLayer Update: layer shown " + warn.gameObject.activeSelf + ", animation playing " + warn.GetComponent<Animation>().isPlaying);
	}
}
