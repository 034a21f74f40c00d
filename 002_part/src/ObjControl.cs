/*
 * Hides the listed objects on Awake and shows them all again when any collider enters this
 * object's trigger.
 */
using UnityEngine;

public class ObjControl : MonoBehaviour {
    public GameObject[] obj;
    void Awake()
    {
        for (int i = 0; i < obj.Length; i++)
        {
            obj[i].SetActive(false);  
        }
    }
    void OnTriggerEnter(Collider other)
    {
        Debug.Log("~~~~~~~~~~~~~");
        for (int i = 0; i < obj.Length; i++)
        {
            obj[i].SetActive(true);
        }
    }
}
