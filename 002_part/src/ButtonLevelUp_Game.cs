/*
 * Click handler that reports a level-up with the value 100 to ProcessGame's shared instance.
 */
using UnityEngine;

public class  ButtonLevelUp_Game: MonoBehaviour {


    void OnClick()
    {
        ProcessGame.instance.OnLevelUp(100);
        
    }

}
