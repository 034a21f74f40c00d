public class GameConfig
{
	public static int nLevel = 0;
	public static bool nIsAntiAliasing = false;
	public static float nSoundVolume = 1.0f;
	public static bool nGyro = false;
	// True while the frame-rate measurement of SetQualitySettings is pending.
	public static bool nQualitySettings = true;
}
