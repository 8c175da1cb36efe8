/*
 * Applies the same 2:1 width test to the CanvasScaler on the referenced object and switches it to
 * height matching.
 */
using UnityEngine;

public class ScreenCanvasGDPR : MonoBehaviour {

	public GameObject canvasScaler;
	
	void Awake()
	{
		if (((float)Screen.width / Screen.height) >= 2)
		{
			canvasScaler.GetComponent<UnityEngine.UI.CanvasScaler> ().matchWidthOrHeight = 1;
		}
	}
}
