using UnityEngine;

public class ScreenAdaptation_C : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Forcing 16:9 makes the view keep that shape whatever the real screen's proportions are.
		this.gameObject.GetComponent<Camera>().aspect = 16.0f/9.0f;
		
		UIRoot root = this.gameObject.transform.root.GetComponent<UIRoot>();
		if(root)
			root.manualHeight = 1080;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
