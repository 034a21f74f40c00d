/*
 * Swaps a pair of gear buttons on touch release: this one hides, target shows, and the car input
 * gets gear 0 from the index-0 button, otherwise gear 2.
 */
using UnityEngine;

[System.Serializable]
public class ChangeGear : MonoBehaviour {

	public Transform target;
	public int index ;
	public	ScreentInput carInput ;
	public Drivetrain drivetrain;

	Camera cam;
	Vector3 startPosition;
	
	void Start () {
		cam = GameObject.FindGameObjectWithTag ("ControlCamera").GetComponent<Camera> ();
		carInput = (ScreentInput)GameObject.FindGameObjectWithTag ("MAIN").GetComponent (typeof(ScreentInput));
		startPosition = transform.localPosition;

		// Only the index-0 button starts visible, and every instance sets the gear to 2 at start.
		if (index == 0)
			transform.gameObject.SetActive (true);
		else
			transform.gameObject.SetActive(false);

		carInput.setTargetGear (2);
	}

	public void On_TouchDown(Gesture gesture){
	}

	public void On_TouchUp(Gesture gesture){

		transform.gameObject.SetActive (false);
		target.gameObject.SetActive (true);
		if (index == 0)
			carInput.setTargetGear (0);
		else
			carInput.setTargetGear (2);


	}

	
	void Update () {
		
	}
}
