/*
 * Plays one-shot sound effects through NGUITools. Each clip is loaded from Resources the first
 * time it is asked for and cached in a static array indexed by SoundEnum. PlaySound checks the
 * saved sound setting, gets the clip from UpdateAudioClip, and logs an error when none comes back.
 * The singleton creates its own persistent GameObject on first access.
 */
using UnityEngine;

public class SoundControl : MonoBehaviour {
	
	private static SoundControl _instance;
	public static SoundControl instance
	{
		get
		{
			if(_instance == null)
			{
				_instance = new GameObject("SoundControl").AddComponent<SoundControl>();

			}
			return _instance;
		}
	}
	
	private void Awake()
	{
		_instance = this;
		DontDestroyOnLoad(gameObject);	
	}	

	/// <summary>
	/// Static, so cached clips outlive the instance. One slot for each SoundEnum value before Length.
	/// </summary>
	private static AudioClip[] _AudioClips = new AudioClip[(int)SoundEnum.Length];
	public  void PlaySound(SoundEnum _audio)
	{
				Debug.Log ("Sound");
		if(!GameSave.instance.sound )
			return;
		
		Debug.Log("PlayerSound:" +_audio);
		AudioClip audio = UpdateAudioClip(_audio);
		if(audio)
		{
			NGUITools.PlaySound(audio,1f);
		}
		else
		{
			Debug.LogError("audio = null" + _audio);
		}
	}

	private AudioClip UpdateAudioClip(SoundEnum _audio)
	{
		// Length is the array size, not a sound, and would index past the end, so it yields null.
		if( _audio == SoundEnum.Length)
		{
			return null;
		}

		if(_AudioClips[(int)_audio] == null)
		{
			AudioClip clip = null;
			switch(_audio)
			{
			case SoundEnum.Button:
				clip = getAudioClip("Audio/Sound/Button");
				break;

			case SoundEnum.CountDown:
				clip = getAudioClip("Audio/Sound/CountDown");
				break;

			case SoundEnum.Engine:
				clip = getAudioClip("Audio/Sound/CarEngine");
				break;
				
			case SoundEnum.GameOver:
				clip = getAudioClip("Audio/Sound/GameFail");
				break;
				
			case SoundEnum.LevelUp:
				clip = getAudioClip("Audio/Sound/LevelUp");
				break;
				
			case SoundEnum.LevelUp_Num:
				clip = getAudioClip("Audio/Sound/LevelUp_Time");
				break;

			case SoundEnum.LevelUp_Star:
				clip = getAudioClip("Audio/Sound/LevelUp_Star");
				break;
				
			case SoundEnum.PopUp:
				clip = getAudioClip("Audio/Sound/PopUp");
				break;
				
			case SoundEnum.Teach:
				clip = getAudioClip("Audio/Sound/Teach");
				break;
			case	SoundEnum.Crash:
				clip = getAudioClip("Audio/Sound/Crash");
				break;

			// A value with no case here leaves clip null.
			default:
				Debug.Log("！！！！！！！！！！！！！！没有枚举" + _audio + "的音效");
				break;
				
			}

			// A null result is stored as well, so the slot still reads null and the load is tried
			// again on the next request.
			_AudioClips[(int)_audio] = clip;
		}
		
		return _AudioClips[(int)_audio];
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
