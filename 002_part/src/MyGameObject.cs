/*
 * Gives other code or events a public method that removes this component's whole GameObject.
 */
using UnityEngine;

public class MyGameObject : MonoBehaviour {
	
	public void Destroy()
    {
        Object.Destroy(gameObject);
    }
}
