using UnityEngine;

public class LevelUpLayer : MonoBehaviour
{
	// Stars earned in the level, 0 to 3.
	public int _StarNum;

	private static LevelUpLayer _instance = null;
	public static LevelUpLayer instance
	{
		get{ return _instance;}
	}

	private void Awake()
	{
		_instance = this;
	}
}
