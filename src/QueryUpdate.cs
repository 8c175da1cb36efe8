/*
 * Reads a version number from the remote text page and shows three update notices only when that
 * number is greater than originalVersion. In every other case it destroys itself and the notices.
 */
using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;
using System.Globalization;

public class QueryUpdate : MonoBehaviour {

	public GameObject UpdateBanner;
	public GameObject UpdateNoticeLevelMenu;
	public GameObject UpdateNoticeRight;

	private string text;
	
	private string version;
	
	private WWW www;
	private WWW wwwImage;
	private string url = "https://pastebin.com/HKKfdmsa";
	
	private bool txtFlag = true;

	/// <summary>
	/// For example, a remote value of 1.1 shows the notices, while 1 or 0.9 removes them.
	/// </summary>
	private float originalVersion = 1;

	IEnumerator Start()
	{		
		www = new WWW (url);
		yield return www;
		
		if (txtFlag) 
		{
			text = www.text;
			
			version = ((Regex.Match(text, "(?<=VERSIONONELEVELTWO)(.*)(?=VERSIONONELEVELTWO)")).ToString());
			
			if (version == string.Empty)
			{
				Destroy (gameObject);
				Destroy (UpdateBanner);
				Destroy (UpdateNoticeLevelMenu);
				Destroy (UpdateNoticeRight);
			}
			else if (float.TryParse(version, NumberStyles.Float, CultureInfo.InvariantCulture, out float remote) && remote > originalVersion)
			{
				UpdateBanner.SetActive (true);
				UpdateNoticeLevelMenu.SetActive (true);
				UpdateNoticeRight.SetActive (true);
			} 
			else
			{
				Destroy (gameObject);
				Destroy (UpdateBanner);
				Destroy (UpdateNoticeLevelMenu);
				Destroy (UpdateNoticeRight);
			}
		}
	}
}
