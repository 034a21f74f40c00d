/*
 * Records each direct child's world position, rotation and active flag when the scene starts, and
 * can later put all of them back at once. Start stores the children as Item records, and
 * ResetAllItem writes every stored value back onto its transform.
 */
using UnityEngine;
using System.Collections;

public class ItemControl : MonoBehaviour {
    int count = 0;
    public ArrayList array = new ArrayList();

    // Use this for initialization
    void Start () {

        // Only children that exist at Start are recorded, so children added later are not reset.
        count = transform.childCount;
        for (int i = 0; i < count; i++)
        {
            Transform child = transform.GetChild(i);
            Item item = new Item();
            item.setTransform(child);
            array.Add(item);
        }

	}

    public void ResetAllItem()
    {
        for (int i = 0; i < array.Count; i++)
        {
            // The list is untyped, so each entry is cast back to Item.
            Item item = (Item)array[i];
            item.Reset();
        }
    }

    ///item
    private class Item
    {
        Transform tranf;
        Vector3 position;
        Quaternion rotation;
        bool isActive;
        public Item()
        {
            tranf = null;
            position = Vector3.zero;
            rotation = new Quaternion(0, 0, 0, 0);
            isActive = false;
        }

        public void setTransform(Transform t)
        {
            tranf = t;
            // The values are copied into the struct fields, so later movement of the transform
            // does not change what Reset restores.
            position.x = t.position.x;
            position.y = t.position.y;
            position.z = t.position.z;
            rotation.x = t.rotation.x;
            rotation.y = t.rotation.y;
            rotation.z = t.rotation.z;
            rotation.w = t.rotation.w;  
            isActive = tranf.gameObject.activeSelf;       
        }

        public Transform getTransform()
        {
            return tranf;
        }

        public void Reset()
        {
            tranf.position = position;
            tranf.rotation = rotation;
            tranf.gameObject.SetActive(isActive);
        }
    }
	
}
