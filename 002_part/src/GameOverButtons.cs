using UnityEngine;

public class GameOverButtons : MonoBehaviour {

	public GameObject _ImageButton_Retry;
	public GameObject _ImageButton_Menu;

	static GameOverButtons _instance = null;

	public static GameOverButtons instance
	{
		get { return GameOverButtons._instance; }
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
		if (clickbutton.Equals(_ImageButton_Retry))
		{
			Application.LoadLevel(Application.loadedLevel);
		}
		else if (clickbutton.Equals(_ImageButton_Menu))
		{
			// Scene 0 is the cover.
			Application.LoadLevel(0);
		}
	}
}
