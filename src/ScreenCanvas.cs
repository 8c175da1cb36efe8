/*
 * Makes this canvas scale by height when the width is at least twice the height.
 */
using UnityEngine;

public class ScreenCanvas : MonoBehaviour {

	void Awake()
	{
		if (((float)Screen.width / Screen.height) >= 2)
		{
			gameObject.GetComponent<UnityEngine.UI.CanvasScaler> ().matchWidthOrHeight = 1;
		}
	}
}
