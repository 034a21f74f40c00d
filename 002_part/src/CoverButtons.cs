using UnityEngine;

public class CoverButtons : MonoBehaviour
{
	public UIImageButton[] _Buttons;

	private static CoverButtons _instance = null;
	public static CoverButtons instance
	{
		get{ return _instance;}
	}

	private void Awake()
	{
		_instance = this;
	}

	/// <summary>
	/// Switches the clicks of the cover's buttons on or off.
	/// </summary>
	public void setCoverUIEnable(bool enable)
	{
		for (int i = 0; i < _Buttons.Length; i++)
		{
			_Buttons[i].isActive = enable;
		}
	}
}
