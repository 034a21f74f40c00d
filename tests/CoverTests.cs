/*
 * Builds the cover scene's objects by hand and drives them with the messages the engine and NGUI
 * would send. It checks that the options toggles change the live music, GameConfig and the saved
 * prefs, and that MusicControl and SoundControl follow the music and sound settings. It also
 * checks that the debug clean button empties the prefs.
 */
using UnityEngine;
using Xunit;

public class CoverTests : SceneTest
{
	[Fact]
	public void OptionsPanel_TogglesAreSavedAndOkClosesIt()
	{
		MusicControl music = new GameObject().AddComponent<MusicControl>();
		OptionsButtons options = Scenes.Cover();
		BoxCollider collider = CoverButtons.instance._Buttons[0].GetComponent<BoxCollider>();
		options.gameObject.SendMessage("Start");
		// The clip names come from files that Resources.Load finds under Resources beside the test
		// binary, so a file named menu must be there.
		Assert.Equal("menu", music.GetComponent<AudioSource>().clip.name);
		Assert.True(music.GetComponent<AudioSource>().isPlaying);
		Assert.Equal("MusicOn", options._OptionsButtonStateClick_Music.nImage.spriteName);

		options._OptionsButtonStateClick_Music.gameObject.SendMessage("OnClick");
		options._OptionsButtonStateClick_Sound.gameObject.SendMessage("OnClick");
		options._OptionsButtonStateClick_Gyro.gameObject.SendMessage("OnClick");
		Assert.False(music.GetComponent<AudioSource>().isPlaying);
		Assert.Equal("Off_CN", options._OptionsButtonStateClick_Music.nState.spriteName);
		Assert.Equal(0f, GameConfig.nSoundVolume);
		Assert.True(GameConfig.nGyro);
		Assert.Equal("GyroOn", options._OptionsButtonStateClick_Gyro.nImage.spriteName);
		// Rereading PlayerPrefs shows the three clicks were saved, not only held in memory.
		GameSave.instance.loadGameData();
		Assert.False(GameSave.instance.music);
		Assert.False(GameSave.instance.sound);
		Assert.True(GameSave.instance.isGyro);

		// Width 0 is the play button as Cover left it, disabled; OK must restore the 200 it was
		// built with.
		Assert.Equal(0f, collider.size.x);
		options._ImageButton_OK.SendMessage("OnClick");
		Assert.False(OptionsLayer.instance.gameObject.activeSelf);
		Assert.Equal(200f, collider.size.x);
	}

	[Fact]
	public void MusicControl_PlaysPausesResumesAndStops()
	{
		MusicControl music = new GameObject().AddComponent<MusicControl>();
		AudioSource source = music.GetComponent<AudioSource>();
		music.PlayMusic(MusicEnum.Game);
		Assert.Equal("game", source.clip.name);
		Assert.True(source.isPlaying && source.loop);
		music.PauseMusic();
		Assert.False(source.isPlaying);
		music.ResumeMusic();
		Assert.True(source.isPlaying);
		music.StopMusic();
		Assert.False(source.isPlaying);

		// Music follows the music setting, whatever the sound setting is.
		GameSave.instance.sound = false;
		music.PlayMusic(MusicEnum.Menu);
		music.PauseMusic();
		music.ResumeMusic();
		Assert.True(source.isPlaying);
	}

	[Fact]
	public void MusicControl_ResumeWithNoTrackPlaysNothing()
	{
		MusicControl music = new GameObject().AddComponent<MusicControl>();
		music.ResumeMusic();
		Assert.False(music.GetComponent<AudioSource>().isPlaying);
		music.PlayMusic(MusicEnum.Menu);
		music.StopMusic();
		music.ResumeMusic();
		Assert.False(music.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void SoundControl_LoadsAndPlaysEachSound()
	{
		// The names are in SoundEnum order: entry i must be the clip loaded for (SoundEnum)i.
		string[] files = { "Button", "CountDown", "LevelUp", "LevelUp_Time", "LevelUp_Star", "GameFail", "PopUp", "Teach", "CarEngine", "Crash" };
		for (int i = 0; i < (int)SoundEnum.Length; i++)
		{
			SoundControl.instance.PlaySound((SoundEnum)i);
			Assert.Equal(files[i], NGUITools.audioSource.clip.name);
			Assert.True(NGUITools.audioSource.isPlaying);
		}
	}

	[Fact]
	public void SoundControl_PlaysNothingWhileSoundIsOff()
	{
		SoundControl.instance.PlaySound(SoundEnum.Button);
		// Stopping first lets isPlaying show whether the next PlaySound starts anything; the clip
		// still named Button shows that Crash was never handed to the source.
		NGUITools.audioSource.Stop();
		GameSave.instance.sound = false;
		SoundControl.instance.PlaySound(SoundEnum.Crash);
		Assert.False(NGUITools.audioSource.isPlaying);
		Assert.Equal("Button", NGUITools.audioSource.clip.name);
	}

	[Fact]
	public void ButtonDebug_CleaningCacheEmptiesTheSave()
	{
		GameObject debug = new GameObject("Debug");
		debug.AddComponent<Button_Debug>();
		Screen.width = 800;
		Screen.height = 480;
		GameSave.instance.music = false;
		// On an 800x480 screen the click at (100,50) must miss the clean button and leave music
		// off; the click at (400,50) must hit it.
		GUI.click = new Vector2(100, 50);
		debug.SendMessage("OnGUI");
		Assert.False(GameSave.instance.music);
		GUI.click = new Vector2(400, 50);
		debug.SendMessage("OnGUI");
		GUI.click = null;
		// nMusic is gone from PlayerPrefs, yet music reads on, the value loadGameData gives a
		// missing key.
		Assert.True(GameSave.instance.music);
		Assert.Equal(-1, PlayerPrefs.GetInt("nMusic", -1));
	}
}
