/*
 * Gates Appodeal ads behind a consent flag that is stored as the GDPR_KEY preference, and shows
 * the ads on request. Awake copies the AdsNumber preference into a static count and asks Appodeal
 * for Android permissions. Start then does one of two things: it runs QueryPing, which looks up
 * the device's country by IP, or, once the key is 1, it initializes Appodeal and registers
 * callbacks. QueryPing opens the consent canvas for listed European countries and records the key
 * as 1 elsewhere. AcceptGDPR stores consent and reruns Start, and the static show and hide helpers
 * repeat the lookup while the key is 0.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using System.Net;

using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class Ads : MonoBehaviour, IBannerAdListener, IInterstitialAdListener, IPermissionGrantedListener, INonSkippableVideoAdListener {

	public ButtonHelp ButtonHelp;

	/// <summary>
	/// Set once in Awake; for example, a stored AdsNumber of 4 gives 4, while 2, 7 or -1 give 2.
	/// </summary>
	public static int quantityInterstitial;

	public GameObject CanvasGDPR;
	/// <summary>
	/// This static copy lets the static QueryPing reach the consent canvas, so Start assigns it
	/// before the first lookup.
	/// </summary>
	public static GameObject CanvasGDPRStatic;
	public GameObject CanvasGame;
	public static GameObject CanvasGameStatic;
	
	private string appKey = "YOUR_APPODEAL_APP_KEY"; 

	void Awake()
	{
		// GetInt returns 0 for a missing key, so a fresh install keeps 0 here.
		if (PlayerPrefs.GetInt ("AdsNumber") == 0 || PlayerPrefs.GetInt ("AdsNumber") == 1 || PlayerPrefs.GetInt ("AdsNumber") == 3 ||
		    PlayerPrefs.GetInt ("AdsNumber") == 4 || PlayerPrefs.GetInt ("AdsNumber") == 5 || PlayerPrefs.GetInt ("AdsNumber") == 6)
			quantityInterstitial = PlayerPrefs.GetInt ("AdsNumber");
		
		else if (PlayerPrefs.GetInt ("AdsNumber") == 2 || PlayerPrefs.GetInt ("AdsNumber") != 0 || PlayerPrefs.GetInt ("AdsNumber") != 1 || PlayerPrefs.GetInt ("AdsNumber") != 3 ||
		         PlayerPrefs.GetInt ("AdsNumber") != 4 || PlayerPrefs.GetInt ("AdsNumber") != 5 || PlayerPrefs.GetInt ("AdsNumber") != 6)
			quantityInterstitial = 2;
		// Results come back through writeExternalStorageResponse and accessCoarseLocationResponse
		// below.
		Appodeal.requestAndroidMPermissions (this);
	}

	void Start()  
	{
		// 0 is also the default when the key was never written, and it means no consent decision
		// yet; values other than 0 and 1 do nothing here.
		if (PlayerPrefs.GetInt ("GDPR_KEY") == 0) 
		{
			CanvasGDPRStatic = CanvasGDPR;
			QueryPing ();
		} 
		else if (PlayerPrefs.GetInt ("GDPR_KEY") == 1)
		{
			Appodeal.initialize (appKey, Appodeal.INTERSTITIAL | Appodeal.BANNER | Appodeal.NON_SKIPPABLE_VIDEO,
			                     true);

			Appodeal.setInterstitialCallbacks (this);
			
			Appodeal.setNonSkippableVideoCallbacks(this);
		}
	}


	/// <summary>
	/// Writing 1 and then rerunning Start takes its initialization branch at once, so ads work
	/// without waiting for another scene.
	/// </summary>
	public void AcceptGDPR()
	{
		PlayerPrefs.SetInt ("GDPR_KEY", 1);
		CanvasGDPR.SetActive (false);
		CanvasGame.SetActive (true);
		Start ();
	}

	/// <summary>
	/// Tries the first geolocation service and falls back to the second on any exception; if both
	/// throw, country becomes error. The downloads are synchronous, so the caller waits for them.
	/// </summary>
	static void QueryPing()
	{
		string country = string.Empty; 
		
		string url1 = "http://ip-api.com/json/?callback=yourfunction";
		string url2 = "http://www.geoplugin.net/xml.gp";
		
		string data1 = string.Empty;
		
		string data2 = string.Empty;
		
		try
		{
			using (WebClient client = new WebClient())
			{
				data1 = client.DownloadString(url1);
			}
			// Takes the text between the quoted countryCode value and the isp field. With no match
			// the result is an empty string, which then counts as an unlisted country and records
			// GDPR_KEY as 1.
			country = Regex.Match(data1, "(?<=\"countryCode\":\")(.*)(?=\",\"isp\":)").ToString();
		}
		catch
		{
			try
			{
				using (WebClient client = new WebClient())
				{
					data2 = client.DownloadString(url2);
				}
				country = Regex.Match(data2, "(?<=<geoplugin_countryCode>)(.*)(?=</geoplugin_countryCode>)").ToString();
			}
			catch
			{
				// The error value leaves GDPR_KEY at 0, so the next Start or show helper repeats
				// the lookup.
				country = "error";
			}
		}

		// Two- and three-letter ISO codes of EU and EEA states, plus Switzerland and the United
		// Kingdom. A match shows the consent canvas and leaves the key at 0.
		if (country == "AT" || country == "AUT" || country == "BE" || country == "BEL" || country == "BG" || country == "BGR" || country == "HR" || country == "HRV" || country == "CY" ||
		    country == "CYP" || country == "CZ" || country == "CZE" || country == "DK" || country == "DNK" || country == "EE" || country == "EST" || country == "FI" || country == "FIN"||
		    country == "FR" || country == "FRA" || country == "DE" || country == "DEU" || country == "GR" || country == "GRC" || country == "HU" ||
		    country == "HUN" || country == "IS" || country == "ISL" || country == "IE" || country == "IRL" || country == "IT" || country == "ITA" || country == "LV" || country == "LVA" ||
		    country == "LI" || country == "LIE" || country == "LT" || country == "LTU" || country == "LU" || country == "LUX" || country == "MT" || country == "MLT" || country == "NL" ||
		    country == "NLD" || country == "NO" || country == "NOR" || country == "PL" || country == "POL" || country == "PT" || country == "PRT" || country == "RO" || country == "ROU" ||
		    country == "SK" || country == "SVK" || country == "SI" || country == "SVN" || country == "ES" || country == "ESP" || country == "SE" || country == "SWE" || country == "CH" ||
		    country == "CHE" || country == "GB" || country == "GBR")
		{	
			CanvasGDPRStatic.SetActive (true);
		}
		else if (country != "error")
		{
			PlayerPrefs.SetInt ("GDPR_KEY", 1);
		}
	}

	/// <summary>
	/// The lookup may change GDPR_KEY, but show is called in every case.
	/// </summary>
	public static void InterstitalTun()
	{
		if (PlayerPrefs.GetInt ("GDPR_KEY") == 0) 
		{
			QueryPing ();
		} 
		Appodeal.show (Appodeal.INTERSTITIAL);
	}

	/// <summary>
	/// Shows only when the key was already 1 on entry; if the lookup sets it to 1, the banner
	/// appears on the next call.
	/// </summary>
	public static void BannerShowTun()
	{
		if (PlayerPrefs.GetInt ("GDPR_KEY") == 0) 
		{
			QueryPing ();
		} 
		else if (PlayerPrefs.GetInt ("GDPR_KEY") == 1)
		{
			Appodeal.show (Appodeal.BANNER_BOTTOM);
			Appodeal.setSmartBanners (false);
		}
	}

	public static void BannerHideTun()
	{
		if (PlayerPrefs.GetInt ("GDPR_KEY") == 0) 
		{
			QueryPing ();
		} 
		Appodeal.hide (Appodeal.BANNER_BOTTOM);
	}
	
	public static void VIDEOREWARDTun()
	{
		if (PlayerPrefs.GetInt ("GDPR_KEY") == 0) 
		{
			QueryPing ();
		} 
		Appodeal.show(Appodeal.NON_SKIPPABLE_VIDEO);
	}
	
	public void onNonSkippableVideoLoaded(bool value)
	{
		Debug.Log("NonSkippable Video loaded");
	}
	
	public void onNonSkippableVideoFailedToLoad()
	{
		print("Video failed");
	}
	
	public void onNonSkippableVideoShown()
	{
		print("Video shown");
	}
	
	public void onNonSkippableVideoClosed(bool value)
	{
		print("Video closed");
	}
	
	/// <summary>
	/// This is the one callback that affects the game.
	/// </summary>
	public void onNonSkippableVideoFinished()
	{
		ButtonHelp.HelperToAnswerAfterVideo ();
	}

	
	public void onBannerLoaded(bool value)
	{
		print ("Banner loaded");
	}
	
	public void onBannerFailedToLoad() 
	{
		print ("Banner failed");
	}
	
	public void onBannerShown() 
	{
		print ("Banner opened");
	}
	
	public void onBannerClicked() 
	{
		print ("banner clicked");
	}
	
	public void onInterstitialLoaded(bool value)
	{
		print ("Interstitial loaded");
	}
	
	public void onInterstitialFailedToLoad() 
	{
		print ("Interstitial failed");
	}
	
	public void onInterstitialShown() 
	{
		print ("Interstitial opened");
	}
	
	public void onInterstitialClosed() 
	{
		print ("Interstitial closed");
	}
	
	public void onInterstitialClicked() 
	{
		print ("Interstitial clicked");
	}
	
	/// <summary>
	/// A result of 0 is logged as granted and any other value as refused.
	/// </summary>
	public void writeExternalStorageResponse (int result) 
	{
		if (result == 0) 
		{
			print ("WRITE_EXTERNAL_STORAGE permission granted");
		} 
		else 
		{
			print ("WRITE_EXTERNAL_STORAGE permission grant refused");
		}
	}

	public void accessCoarseLocationResponse (int result) 
	{
		if (result == 0) 
		{
			print ("ACCESS_COARSE_LOCATION permission granted");
		} 
		else 
		{
			print ("ACCESS_COARSE_LOCATION permission grant refused");
		}
	}
}
