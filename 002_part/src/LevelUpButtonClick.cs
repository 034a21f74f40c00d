/*
 * Passes the clicked object to the shared level-up button handler.
 */
using UnityEngine;

public class LevelUpButtonClick : MonoBehaviour
{
    private void OnClick()
    {
        LevelUpButtons.instance.OnButton(gameObject);
    }
}
