/*
 * Runs the pause panel: activating it freezes game time and pauses the music, and clicks passed to
 * OnButton resume play or flip the saved music and sound settings. Start shows each toggle's saved
 * state. The toggles update the save first and then redraw from it, so the shown state follows
 * what was stored.
 */
using UnityEngine;

public class PauseButtons : MonoBehaviour {

	public GameObject _ImageButton_Resume;

	public PauseButtonStateClick _PauseButtonStateClick_Music;
	public PauseButtonStateClick _PauseButtonStateClick_Sound;

	static PauseButtons _instance = null;

	public static PauseButtons instance
	{
		get { return PauseButtons._instance; }
	}

	void Awake()
	{
		_instance = this;
	}

	/// <summary>
	/// Showing the panel stops the game's time and its music.
	/// </summary>
	void OnEnable()
	{
		Time.timeScale = 0;
		MusicControl.instance.PauseMusic();
	}

	void Start()
	{
		_PauseButtonStateClick_Music.setState(GameSave.instance.music);
		_PauseButtonStateClick_Sound.setState(GameSave.instance.sound);
	}

	/// <summary>
	/// Matches the clicked object against the assigned buttons; any other object is ignored.
	/// </summary>
	public void OnButton(GameObject clickbutton)
	{
		if (clickbutton.Equals(_ImageButton_Resume))
		{
			OnResume();
		}
		else if (clickbutton.Equals(_PauseButtonStateClick_Music.gameObject))
		{
			OnMusic();
		}
		else if (clickbutton.Equals(_PauseButtonStateClick_Sound.gameObject))
		{
			OnSound();
		}
	}

	void OnResume()
	{
		// Deactivating the panel means the next activation runs OnEnable again and pauses once
		// more.
		gameObject.SetActive(false);
		Time.timeScale = 1;
		MusicControl.instance.ResumeMusic();
	}

	void OnMusic()
	{
		// Music off stops the track outright; turning it on starts the game track again rather
		// than resuming where it paused.
		GameSave.instance.music = !GameSave.instance.music;
		_PauseButtonStateClick_Music.setState(GameSave.instance.music);
		if (GameSave.instance.music)
		{
			MusicControl.instance.PlayMusic(MusicEnum.Game);
		}
		else
		{
			MusicControl.instance.StopMusic();
		}
	}

	void OnSound()
	{
		GameSave.instance.sound = !GameSave.instance.sound;
		GameConfig.nSoundVolume = GameSave.instance.sound ? 1.0f : 0.0f;
		_PauseButtonStateClick_Sound.setState(GameSave.instance.sound);
	}
}
