using UnityEngine;

public class LevelUpButtons : MonoBehaviour {

	public GameObject _ImageButton_Next;
	public GameObject _ImageButton_Menu;

	static LevelUpButtons _instance = null;

	public static LevelUpButtons instance
	{
		get { return LevelUpButtons._instance; }
	}

	void Awake()
	{
		_instance = this;
	}

	/// <summary>
	/// Matches the clicked object against the assigned buttons; any other object is ignored.
	/// </summary>
	public void OnButton(GameObject clickbutton)
	{
		if (clickbutton.Equals(_ImageButton_Next))
		{
			// The game scene plays the level that GameConfig names.
			GameConfig.nLevel = GameConfig.nLevel + 1;
			Application.LoadLevel(Application.loadedLevel);
		}
		else if (clickbutton.Equals(_ImageButton_Menu))
		{
			Application.LoadLevel(0);
		}
	}
}
