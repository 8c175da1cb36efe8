/*
 * Opens a fixed store page URL whenever Click runs.
 */
using UnityEngine;

public class ClickUpdateBanner : MonoBehaviour {

	public void Click()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.SYMEBEX.OneLevelThree");
	}
}
