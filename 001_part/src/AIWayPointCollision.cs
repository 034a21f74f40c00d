/*
 * Clears isCanGoBack while a collider enters or stays inside this trigger, and sets it back on
 * exit.
 */
using UnityEngine;

[System.Serializable]
public class AIWayPointCollision : MonoBehaviour {

	public bool isCanGoBack = true;

	void OnTriggerEnter(Collider other)
	{
		isCanGoBack = false;
	}

	void OnTriggerStay(Collider other)
	{
		isCanGoBack = false;
	}

	void OnTriggerExit(Collider other)
	{
		isCanGoBack = true;
	}
}
