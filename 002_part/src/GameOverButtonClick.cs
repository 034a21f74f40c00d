/*
 * Passes the clicked object to the shared game-over button handler.
 */
using UnityEngine;

public class GameOverButtonClick : MonoBehaviour
{    
    private void OnClick()
    {
        GameOverButtons.instance.OnButton(gameObject);
    }
}
