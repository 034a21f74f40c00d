/*
 * Forwards each click to PauseButtons.instance, passing this button's gameObject.
 */
using UnityEngine;

public class PauseButtonClick : MonoBehaviour {

	void OnClick()
	{
		PauseButtons.instance.OnButton(gameObject);
	}
}
