/*
 * Keeps one persistent, looping music player that switches between the menu and game tracks and
 * respects the saved music setting. Awake registers the instance, keeps it across scene loads,
 * adds the AudioSource and loads both clips from Resources. PlayMusic, ResumeMusic and StopMusic
 * share _AudioEnum as the current track and reset it to Length whenever music is off or stopped.
 */
using UnityEngine;

public class MusicControl : MonoBehaviour {

	private AudioSource _MusicSource ;
	private static MusicControl _instance;//设置自己为静态的instance
	private AudioClip []_AudioClip = new AudioClip[(int)MusicEnum.Length];
	/// <summary>
	/// Length means no track is selected. Any other value indexes _AudioClip, which holds one clip
	/// for each track.
	/// </summary>
	private MusicEnum _AudioEnum = MusicEnum.Length ;
	
	public static MusicControl instance
	{
		get
		{
			Debug.Log("_instance = " + _instance);

			if(_instance == null)
			{
				// AddComponent runs Awake at once, which sets _instance to the new component
				// before this assignment.
				_instance = new GameObject("MusicControl").AddComponent<MusicControl>();
			}
			return _instance;
		}
	}

	private void Awake()
	{
		_instance = this;
		DontDestroyOnLoad(gameObject);	
		if(_MusicSource == null)
		{
			_MusicSource = gameObject.AddComponent<AudioSource>();
		}
		_MusicSource.playOnAwake = false;//不自动播放	
		_MusicSource.loop = true; 

		_AudioClip[(int)MusicEnum.Menu] = getAudioClip("Audio/Music/menu");
		_AudioClip[(int)MusicEnum.Game] = getAudioClip("Audio/Music/game");
	}
	public void PlayMusic(MusicEnum audioenum)
	{
		if(!GameSave.instance.music)
		{
			_AudioEnum = MusicEnum.Length;
			return;
		}
		// Asking for the track already selected returns early, so it keeps playing instead of
		// restarting.
		if(audioenum == _AudioEnum)
		{
			return;
		}
		if(audioenum == MusicEnum.Length)
		{
			return;
		}

		_AudioEnum = audioenum;
		_MusicSource.Stop();
		_MusicSource.clip = _AudioClip[(int)audioenum];
		_MusicSource.volume = 0.5f;
		_MusicSource.Play();
	}

	public void PauseMusic()
	{

		if(_MusicSource.isPlaying)
		{
			_MusicSource.Pause();
		}
	}
	
	public void ResumeMusic()
	{
		// With music off, or no track remembered, there is nothing to resume, so the selection is
		// cleared.
		if(!GameSave.instance.music || _AudioEnum == MusicEnum.Length)
		{
			_AudioEnum = MusicEnum.Length;
			return;
		}

		_MusicSource.clip = _AudioClip[(int)_AudioEnum];
		_MusicSource.volume = 0.5f;
		_MusicSource.Play();
	}

	public void StopMusic()
	{
		if(_MusicSource.isPlaying)
		{
			_MusicSource.Stop();
		}
		_AudioEnum = MusicEnum.Length;
	}
	
	private AudioClip getAudioClip(string path)
	{
		AudioClip clip = Resources.Load(path) as AudioClip;
		if(clip == null)
		{
			Debug.LogError("！！！！！！！！！！！！！！音效位置：" + path + "错误");
		}
		return clip;
	}
}
