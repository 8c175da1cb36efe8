/*
 * Opens the link that QueryBanner fetched, then removes this button's parent and the linked
 * banner.
 */
using UnityEngine;

public class ClickBanner : MonoBehaviour {

	public GameObject BannerActivate;

	public void Click()
	{
		Application.OpenURL (QueryBanner.URLGoogle);


		Destroy (gameObject.transform.parent.gameObject);
		Destroy (BannerActivate);
	}
}
