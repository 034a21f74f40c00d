/*
 * Shows an on/off toggle as two sprites and passes its clicks to OptionsButtons, which calls
 * setState after it changes the setting.
 */
using UnityEngine;

public class OptionsButtonStateClick : MonoBehaviour {

    public UISprite nImage;
    public UISprite nState;
    public string IMAGE_ON;
    public string IMAGE_OFF;
    private string STATE_ON="On_CN";
    private string STATE_OFF = "Off_CN";
	
	private void OnClick () 
    {
        OptionsButtons.instance.OnButton(gameObject);
	}

    public void setState(bool on)
    {
        if (on)
        {
            nImage.spriteName = IMAGE_ON;
            nState.spriteName = STATE_ON;
            
        }
        else
        {
            nImage.spriteName = IMAGE_OFF;
            nState.spriteName = STATE_OFF;
        }
        // Resizes both sprites to the native size of the images just set.
        nImage.MakePixelPerfect();
        nState.MakePixelPerfect();
    }
}
