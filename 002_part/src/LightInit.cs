/*
 * Sets a mid-grey ambient light, then keeps this object active only when nIsShadow matches
 * GameConfig.nIsAntiAliasing.
 */
using UnityEngine;

public class LightInit : MonoBehaviour {
    public bool nIsShadow = true;
	// Use this for initialization
	void Start () {
            RenderSettings.ambientLight = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        // For example, with nIsShadow false and anti-aliasing off, the object stays active.
        if (nIsShadow)
        {
            if (GameConfig.nIsAntiAliasing)
            {
                this.gameObject.SetActive(true);
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
        else
        {
            if (GameConfig.nIsAntiAliasing)
            {
                this.gameObject.SetActive(false);
            }
            else
            {
                this.gameObject.SetActive(true);
            }
        }
	}
}
