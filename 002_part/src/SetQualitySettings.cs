/*
 * Measures the average frame rate over about two seconds, once, and records in GameConfig whether
 * anti-aliasing is enabled. GameConfig.nQualitySettings controls both this measurement and, in
 * Awake, the instantiation of nScenObj; Update clears the flag after measuring.
 */
using UnityEngine;

public class SetQualitySettings : MonoBehaviour
{

    private float updateInterval = 2;
    private float fps = 0.0F;
    private float accum = 0.0F;
    private float frames = 0;
    private float timeleft = 0.0f;

    public Transform nScenObj;

    // Use this for initialization
    void Start()
    {
        timeleft = updateInterval;
    }

    void Awake()
    {

        if (GameConfig.nQualitySettings)
        {
            Object.Instantiate(nScenObj);
           
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (!GameConfig.nQualitySettings)
        {
            return;
        }
        timeleft -= Time.deltaTime;
        // Adds this frame's rate scaled by timeScale, and fps is the mean of these rates. For
        // example, 60 frames of 1/30 s at timeScale 1 add up to 1800, so fps is 30: off Android
        // that is above 28 and turns on 2x anti-aliasing, but it is below the Android threshold of
        // 48.
        accum += Time.timeScale / Time.deltaTime;
        ++frames;
        if (timeleft <= 0.0)
        {
            fps = accum / frames;
            timeleft = updateInterval;
            accum = 0.0f;
            frames = 0;

            if (Application.platform == RuntimePlatform.Android)
            {
                if (fps > 48)
                {
                    GameConfig.nIsAntiAliasing = true;
                }
                else
                {
                    GameConfig.nIsAntiAliasing = false;
                }
            }
            else
            {
                if (fps > 28)
                {
                    QualitySettings.antiAliasing = 2;
                    GameConfig.nIsAntiAliasing = true;
                }
                else
                {
                    GameConfig.nIsAntiAliasing = false;
                }
            }
            Debug.Log("~~~~~~~~~~fps:" + fps);
            GameConfig.nQualitySettings = false;
        }
    }
}
