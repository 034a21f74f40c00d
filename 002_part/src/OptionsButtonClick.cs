/*
 * Passes a click on this object to the options screen's shared OptionsButtons handler.
 */
using UnityEngine;

public class OptionsButtonClick : MonoBehaviour
{

    void OnClick()
    {
        OptionsButtons.instance.OnButton(gameObject);
    }

}
