/*
 * Initializes Appodeal for interstitial, banner and non-skippable video only when GDPR_KEY is
 * already 1, and registers itself for all three kinds of callback. It runs no country lookup and
 * shows nothing; each callback only logs, and a finished video does nothing.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class ShowWindow : MonoBehaviour, IBannerAdListener, IInterstitialAdListener, IPermissionGrantedListener, INonSkippableVideoAdListener {

	private string appKey = "YOUR_APPODEAL_APP_KEY";

	void Start()
	{
		// With GDPR_KEY at 0 or unset, nothing is initialized here; in that case Ads.Start or
		// AcceptGDPR initializes Appodeal once consent is 1.
		if (PlayerPrefs.GetInt ("GDPR_KEY") == 1)
		{
			Appodeal.initialize (appKey, Appodeal.INTERSTITIAL | Appodeal.BANNER | Appodeal.NON_SKIPPABLE_VIDEO,
			                     true);
			
			Appodeal.setInterstitialCallbacks (this);
			Appodeal.setBannerCallbacks (this);
			
			Appodeal.setNonSkippableVideoCallbacks(this);
		}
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
	/// Finishing a video here calls nothing, unlike the version in Ads, which calls ButtonHelp.
	/// </summary>
	public void onNonSkippableVideoFinished()
	{
		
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
