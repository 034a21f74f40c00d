/*
 * Click handler that tells ProcessGame's shared instance that time is up.
 */
using UnityEngine;

public class  ButtonTimeUp_Game: MonoBehaviour {

    void OnClick ()
    {

        ProcessGame.instance.OnTimeUp();

    }
}
