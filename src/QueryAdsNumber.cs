/*
 * Downloads a remote text page at scene start and extracts the value between two ADSNUMONELEVELTWO
 * markers. It stores that value as the AdsNumber preference, which Ads.Awake reads.
 */
using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;

public class QueryAdsNumber : MonoBehaviour {
	
	private string text;
	private string number;
	private WWW www;
	private WWW wwwImage;
	private string url = "https://pastebin.com/HKKfdmsa";
	
	private bool txtFlag = true;
	
	IEnumerator Start()
	{		
		www = new WWW (url);
		yield return www;
		
		if (txtFlag) 
		{
			text = www.text;
			
			number = ((Regex.Match(text, "(?<=ADSNUMONELEVELTWO)(.*)(?=ADSNUMONELEVELTWO)")).ToString());
			
			// No match gives an empty string, which is treated as 1.
			if (number == string.Empty)
				number = "1";
			
			// 0, 1 and 3 to 6 are stored as parsed, so int.Parse only sees those six strings.
			// Anything else, including 2 or non-digit text, stores 2.
			if (number == "0" || number == "1" || number == "3" || number == "4" || number == "5" || number == "6")
				PlayerPrefs.SetInt ("AdsNumber", int.Parse(number));
			else if (number != "0" || number != "1" || number != "3" || number != "4")
				PlayerPrefs.SetInt ("AdsNumber", 2);
		}
	}
}
