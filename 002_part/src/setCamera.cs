/*
 * Gives the listed layers, each an index from 0 to 31, one cull distance on this object's Camera,
 * using 100 when nDistance is zero. Other layers stay at 0, which means they use the far plane.
 */
using UnityEngine;

public class setCamera : MonoBehaviour {

    public int[] nLayer;
    public int nDistance;

    // Use this for initialization
    void Start()
    {
        if (nDistance == 0) nDistance = 100;
        float[] distances = new float[32];
        for (int i = 0; i < nLayer.Length; i++)
        {
            Debug.Log("~~~~~~~~~~~~~~~~~nlayer~~~" + nLayer[i]);
            distances[nLayer[i]] = nDistance;
            GetComponent<Camera>().layerCullDistances = distances;
        }
    }
    void Update()
    {
        return;
    }
}
