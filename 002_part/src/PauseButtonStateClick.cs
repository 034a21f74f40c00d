/*
 * Acts as a toggle pause button: clicks go to PauseButtons.instance, and setState swaps both
 * sprites between on and off names.
 */
using UnityEngine;

public class PauseButtonStateClick : MonoBehaviour {

	public UISprite nImage = null;

	public UISprite nState = null;

	public string IMAGE_ON;
	public string IMAGE_OFF;
	private string STATE_ON = "On_CN";
	private string STATE_OFF = "Off_CN";

	void OnClick()
	{
		PauseButtons.instance.OnButton(gameObject);
	}

	public void setState(bool on)
	{
		if (on) {
			nImage.spriteName = IMAGE_ON;
			nState.spriteName = STATE_ON;
		} else {
			nImage.spriteName = IMAGE_OFF;
			nState.spriteName = STATE_OFF;
		}
		// Resizes both sprites to their new images' native size.
		nImage.MakePixelPerfect ();
		nState.MakePixelPerfect ();
	}

}
