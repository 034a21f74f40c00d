/*
 * Holds the music, sound and gyro settings. The first read of instance creates the object and
 * loads them from PlayerPrefs. Each setter writes its 0/1 value straight back, so loadGameData
 * rereads what was saved.
 */
using UnityEngine;

public class GameSave
{
	private static GameSave _instance = null;
	public static GameSave instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new GameSave();
				_instance.loadGameData();
			}
			return _instance;
		}
	}

	private GameData _GameData;

	/// <summary>
	/// Reads the saved settings: music and sound on, gyro off until saved otherwise.
	/// </summary>
	public void loadGameData()
	{
		_GameData.nMusic = PlayerPrefs.GetInt("nMusic", 1);
		_GameData.nSound = PlayerPrefs.GetInt("nSound", 1);
		_GameData.nGyro = PlayerPrefs.GetInt("nGyro", 0);
	}

	public bool music
	{
		// Any stored value other than 1 reads as off.
		get { return _GameData.nMusic == 1; }
		set { _GameData.nMusic = value ? 1 : 0; PlayerPrefs.SetInt("nMusic", _GameData.nMusic); }
	}

	public bool sound
	{
		get { return _GameData.nSound == 1; }
		set { _GameData.nSound = value ? 1 : 0; PlayerPrefs.SetInt("nSound", _GameData.nSound); }
	}

	public bool isGyro
	{
		get { return _GameData.nGyro == 1; }
		set { _GameData.nGyro = value ? 1 : 0; PlayerPrefs.SetInt("nGyro", _GameData.nGyro); }
	}
}
