/*
 * Debug button that wipes all PlayerPrefs and then has GameSave reload its data.
 */
using UnityEngine;

public class Button_Debug : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
    {
	
	}
	
    public void OnGUI()
    {
        // x is half the width minus 20%, so a width of 1000 gives x 300 and a 400-wide centred
        // button.
        if (GUI.Button(new Rect(Screen.width / 2-0.2f * Screen.width, 0.02f * Screen.height, 0.4f * Screen.width, 0.2f * Screen.height), "Cleaning Cache"))
        {
            Debug.Log("清空游戏数据");
            PlayerPrefs.DeleteAll();
            GameSave.instance.loadGameData();

        }
    }
}
