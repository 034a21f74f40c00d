/*
 * On click, advances PopUpTeach's in-car step, then its out-car step.
 */
using UnityEngine;

public class ButtonNext_Teach : MonoBehaviour {
	
	void OnClick ()
    {
        PopUpTeach.instance.nextInCar();
        PopUpTeach.instance.nextOutCar();
	
	}

}
