/*
 * Stretches this node horizontally on start so a 1920 by 1080 layout matches the screen's width
 * ratio. It reads the screen dimensions landscape-wise and compares their ratio with imageVec.
 * UITexture nodes multiply their existing x scale, while other nodes take the ratio directly. With
 * SCALE_X off, only widening above 1 is applied.
 */
using UnityEngine;

public class UINodeAdaptation : MonoBehaviour {
	public static Vector2 imageVec = new Vector2(1920,1080);

	//是左右缩放还是直接缩放
	public bool SCALE_X = true;

	// Use this for initialization
	void Start () {		

		Camera _camera = transform.root.GetComponentInChildren<Camera>();
		UIRoot _root = transform.root.GetComponent<UIRoot>();
		Vector3 vec = transform.localScale;
	

		Debug.Log("_camera.pixHight = " + _camera.pixelHeight);
		Debug.Log("_camera.pixWidth = " + _camera.pixelWidth);		
		Vector2 vhNow = new Vector2(imageVec.x,imageVec.y);
		if (_camera.pixelWidth > _camera.pixelHeight)
        {
			vhNow.x = _camera.pixelWidth;
			vhNow.y = _camera.pixelHeight;
		}else
        {
			vhNow.x = _camera.pixelHeight;
			vhNow.y = _camera.pixelWidth;
		}
		float uiscale = vhNow.y / _root.activeHeight;
		Debug.Log("uiscale = " + uiscale);

		// For example, 2560x1080 gives 2560*1080/(1080*1920) = 1.33, while 1920x1080 gives exactly
		// 1.
		float activex = vhNow.x * imageVec.y / (vhNow.y * imageVec.x);
		Debug.Log("activex = " + activex);

		if(gameObject.GetComponent<UITexture>() != null)
        {
			if(SCALE_X)
				vec.x = transform.localScale.x * activex;
			else
            {
				//图片纹理 ui宽度贴图大于1920*1080，则不缩小
				if (activex > 1)
					vec.x = transform.localScale.x * activex;
				else
					vec.x = transform.localScale.x ;
			}
		}else
        {
			if(SCALE_X)
				vec.x = activex;
			else
            {
				if (activex > 1)
					vec.x =  activex;
            }
        }
		transform.localScale = vec;

	}
}
