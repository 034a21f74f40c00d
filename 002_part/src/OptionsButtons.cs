/*
 * Runs the options screen: clicks arrive at OnButton, which either closes the screen or flips one
 * GameSave setting. After each flip an update method pushes the value into GameConfig or the music
 * player and redraws the toggle. Start runs all three update methods so the screen matches the
 * saved values. The buttons reach this class only through the static instance set in Awake.
 */
using UnityEngine;

public class OptionsButtons : MonoBehaviour {

    string GYROON_IMAGE=string.Empty;
    string GYROOFF_IMAGE=string.Empty;

    public GameObject _ImageButton_OK;
    public GameObject _ImageButton_Empty;
	 
    public OptionsButtonStateClick _OptionsButtonStateClick_Music;
    public OptionsButtonStateClick _OptionsButtonStateClick_Sound;
    public OptionsButtonStateClick _OptionsButtonStateClick_Gyro;

    /// <summary>
    /// Holds the most recently awakened instance, so a second OptionsButtons would replace the
    /// first.
    /// </summary>
    static OptionsButtons _instance = null;

    public static OptionsButtons instance
    {
        get { return OptionsButtons._instance; }
    }

    void Awake()
    {
        _instance = this;       
    }

    void Start()
    {
        updateMusic();
        updateSound();
        updateGyro();
    }

    public void OnButton(GameObject clickbutton)
    {
        // Buttons are matched by object identity. The OK and Empty buttons both close the screen,
        // and a click from any other object does nothing.
        if (clickbutton.Equals(_ImageButton_OK.gameObject) || clickbutton.Equals(_ImageButton_Empty.gameObject))
        {  
                OnOK();
        }
        else if (clickbutton.Equals(_OptionsButtonStateClick_Music.gameObject))
        {
               OnMusic();
        }
        else if (clickbutton.Equals(_OptionsButtonStateClick_Sound.gameObject))
        {
              OnSound();
        }
        else if (clickbutton.Equals(_OptionsButtonStateClick_Gyro.gameObject))
        {
              OnGyro();
        }
    }

    void OnOK()
    {
        OptionsLayer.instance.hideLayer();
        CoverButtons.instance.setCoverUIEnable(true);
    }

    void OnMusic()
    {
        GameSave.instance.music = !GameSave.instance.music;
        updateMusic();
    }

    void OnSound()
    {
        Debug.Log("OnSound");
        GameSave.instance.sound = !GameSave.instance.sound;
        updateSound();
    }

    void OnGyro()
    {
        GameSave.instance.isGyro = !GameSave.instance.isGyro;
        updateGyro();
    }

    /// <summary>
    /// The toggle is drawn first. Music saved as on starts the menu track, and off stops playback.
    /// </summary>
    private void updateMusic()
    {
        _OptionsButtonStateClick_Music.setState(GameSave.instance.music);
        if (GameSave.instance.music)
        {
            MusicControl.instance.PlayMusic(MusicEnum.Menu);
        }
        else
        {
            MusicControl.instance.StopMusic();
        }
    }

    void updateSound()
    {
        if (GameSave.instance.sound)
        {
            GameConfig.nSoundVolume = 1.0f;
        }
        else
        {
            GameConfig.nSoundVolume = 0.0f;
        }
        _OptionsButtonStateClick_Sound.setState(GameSave.instance.sound);
    }

    void updateGyro()
    {
        GameConfig.nGyro = GameSave.instance.isGyro;
        _OptionsButtonStateClick_Gyro.setState(GameSave.instance.isGyro); 
    }
}
