using UnityEngine;

public class PopUpTeach : MonoBehaviour
{
	public GameObject[] _InCar;
	public GameObject[] _OutCar;
	private int _InCarIndex = 0;
	private int _OutCarIndex = 0;

	private static PopUpTeach _instance = null;
	public static PopUpTeach instance
	{
		get{ return _instance;}
	}

	private void Awake()
	{
		_instance = this;
	}

	public void nextInCar()
	{
		_InCarIndex = nextPage(_InCar, _InCarIndex);
	}

	public void nextOutCar()
	{
		_OutCarIndex = nextPage(_OutCar, _OutCarIndex);
	}

	/// <summary>
	/// Hides the current page and shows the next; past the last page the popup hides itself.
	/// </summary>
	private int nextPage(GameObject[] pages, int index)
	{
		pages[index].SetActive(false);
		index++;
		if (index < pages.Length)
			pages[index].SetActive(true);
		else
			gameObject.SetActive(false);
		return index;
	}
}
