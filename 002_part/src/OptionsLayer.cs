/*
 * Gives scene scripts a static handle to the options panel, which hideLayer deactivates.
 */
using UnityEngine;

public class OptionsLayer : MonoBehaviour
{
	private static OptionsLayer _instance = null;
	public static OptionsLayer instance
	{
		get{ return _instance;}
	}

	private void Awake()
	{
		_instance = this;
	}

	public void hideLayer()
	{
		gameObject.SetActive(false);
	}
}
