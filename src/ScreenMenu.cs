/*
 * Picks a menu background by aspect ratio: the standard one below 2:1, and the other at 2:1 or
 * wider, such as 2340x1080 (2.17).
 */
using UnityEngine;

public class ScreenMenu : MonoBehaviour {

	public GameObject standartBackGroundMenu;
	public GameObject screenBackGroundMenu;

	void Awake()
	{
		if (((float)Screen.width / Screen.height) < 2)
		{
			standartBackGroundMenu.SetActive (true);
			screenBackGroundMenu.SetActive (false);
		} 
		else if (((float)Screen.width / Screen.height) >= 2) 
		{
			standartBackGroundMenu.SetActive (false);
			screenBackGroundMenu.SetActive (true);
		}
	}
}
