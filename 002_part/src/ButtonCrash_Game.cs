/*
 * Click handler that reports a crash with the value 100 to ProcessGame's shared instance.
 */
using UnityEngine;

public class  ButtonCrash_Game: MonoBehaviour {


    void OnClick()
    {
        ProcessGame.instance.OnCrash(100);
        
    }

}
