using UnityEngine;

public class CountDown : MonoBehaviour
{
	private float _UsedTime = 0;

	private static CountDown _instance = null;
	public static CountDown instance
	{
		get{ return _instance;}
	}

	private void Awake()
	{
		_instance = this;
	}

	private void Update()
	{
		_UsedTime += Time.deltaTime;
	}

	/// <summary>
	/// The whole seconds used so far.
	/// </summary>
	public int getUsedTime()
	{
		return (int)_UsedTime;
	}
}
