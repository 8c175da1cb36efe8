/*
 * Fetches the same remote text page and extracts a link, an image address and an on/off marker
 * from between paired tokens. It then either shows a custom banner or destroys it. URLGoogle is
 * static so that ClickBanner can open it later.
 */
using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;

public class QueryBanner : MonoBehaviour {

	public GameObject MyBanner;

	private string text;

	public static string URLGoogle;
	private string URLImage;
	private string proverkaSite;
	private string urlImage;
	
	private WWW www;
	private WWW wwwImage;
	private string url = "https://pastebin.com/HKKfdmsa";
	
	private bool txtFlag = true;
	private bool imgFlag = true;

	IEnumerator Start()
	{		
		www = new WWW (url);
		yield return www;
		
		if (txtFlag) 
		{
			text = www.text;
			
			URLGoogle = ((Regex.Match(text, "(?<=ONELEVELTWOURL)(.*)(?=ONELEVELTWOURL)")).ToString());
			URLImage = ((Regex.Match(text, "(?<=ONELEVELTWOIMG)(.*)(?=ONELEVELTWOIMG)")).ToString());
			proverkaSite = ((Regex.Match(text, "(?<=RTUSTUDIOSTARTONELEVELTWO)(.*)(?=RTUSTUDIOSTARTONELEVELTWO)")).ToString());

			// Only an exact match of this marker keeps the banner; any other text, including no
			// match, destroys it.
			if (proverkaSite == "Вкл") 
			{
				// Moves the banner late in its sibling order so that it draws above earlier
				// siblings.
				MyBanner.transform.SetSiblingIndex (60);
				StartCoroutine (Click());
				
				PlayerPrefs.SetInt ("MyBanner", 0);
			}
			else 
			{
				Destroy (gameObject);
				Destroy (MyBanner);
				
				PlayerPrefs.SetInt ("MyBanner", 0);
			}
		}
	}

	IEnumerator Click() 
	{
		urlImage = URLImage;
		
		wwwImage = new WWW (urlImage);
		yield return wwwImage;
		
		if (imgFlag)
		{		
			// Puts the downloaded texture on the material of the banner's second child Image. The
			// banner is activated after the download either way.
			MyBanner.transform.GetChild(1).GetComponent<UnityEngine.UI.Image>().material.mainTexture = wwwImage.texture;
		}

		MyBanner.SetActive (true);
	}
}
