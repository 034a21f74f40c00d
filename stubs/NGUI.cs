// Stand-in for the NGUI toolkit: only the members that the game's scripts and the example call.
// There is no atlas, font or language file: sprites keep their size and UILocalize only records
// the key.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
	public void MakePixelPerfect() { }
}

public class UIButton : MonoBehaviour { }

public class UITexture : MonoBehaviour { }

public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720;
	public int activeHeight { get { return manualHeight; } }
}

public class UILocalize : MonoBehaviour
{
	public string key;
	// The key that Localize last put on the label.
	public string localized;
	public void Localize() { localized = key; }
}

public static class NGUITools
{
	// The source that plays the one-shot sounds.
	public static AudioSource audioSource { get; private set; }

	public static void PlaySound(AudioClip clip, float volume)
	{
		if (!audioSource) audioSource = new GameObject("NGUITools.PlaySound").AddComponent<AudioSource>();
		audioSource.PlayOneShot(clip, volume);
	}
}
