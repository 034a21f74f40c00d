using UnityEngine;

public class ScreentInput : MonoBehaviour {

	// The gear the drivetrain is to take: 0 reverse, 2 first.
	public int targetGear;

	public void setTargetGear(int gear)
	{
		targetGear = gear;
	}
}
