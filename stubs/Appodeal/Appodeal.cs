// Stand-in for the Appodeal ad SDK: no real ads. It records what the game asks for and calls the
// game's listeners as a played ad would, once the SDK has been initialized.
using UnityEngine;

namespace AppodealAds.Unity.Common
{
	public interface IBannerAdListener
	{
		void onBannerLoaded(bool isPrecache);
		void onBannerFailedToLoad();
		void onBannerShown();
		void onBannerClicked();
	}

	public interface IInterstitialAdListener
	{
		void onInterstitialLoaded(bool isPrecache);
		void onInterstitialFailedToLoad();
		void onInterstitialShown();
		void onInterstitialClosed();
		void onInterstitialClicked();
	}

	public interface IPermissionGrantedListener
	{
		void writeExternalStorageResponse(int result);
		void accessCoarseLocationResponse(int result);
	}

	public interface INonSkippableVideoAdListener
	{
		void onNonSkippableVideoLoaded(bool isPrecache);
		void onNonSkippableVideoFailedToLoad();
		void onNonSkippableVideoShown();
		void onNonSkippableVideoFinished();
		void onNonSkippableVideoClosed(bool finished);
	}
}

namespace AppodealAds.Unity.Api
{
	using AppodealAds.Unity.Common;

	public static class Appodeal
	{
		public const int INTERSTITIAL = 3;
		public const int BANNER = 4;
		public const int BANNER_BOTTOM = 8;
		public const int NON_SKIPPABLE_VIDEO = 256;

		public static string appKey;
		public static int adTypes;
		public static bool consent;
		public static bool initialized;
		public static bool bannerShown;
		public static bool smartBanners;
		static IInterstitialAdListener interstitialListener;
		static IBannerAdListener bannerListener;
		static INonSkippableVideoAdListener videoListener;

		/// <summary>Back to a device that has not started the SDK (for the host and tests).</summary>
		public static void Reset()
		{
			appKey = null; adTypes = 0; consent = false; initialized = false; bannerShown = false; smartBanners = false;
			interstitialListener = null; bannerListener = null; videoListener = null;
		}

		public static void initialize(string key, int types, bool hasConsent)
		{
			appKey = key;
			adTypes = types;
			consent = hasConsent;
			initialized = true;
			Debug.Log("[Appodeal] initialize " + types + " consent " + hasConsent);
		}

		public static void setInterstitialCallbacks(IInterstitialAdListener listener) => interstitialListener = listener;
		public static void setBannerCallbacks(IBannerAdListener listener) => bannerListener = listener;
		public static void setNonSkippableVideoCallbacks(INonSkippableVideoAdListener listener) => videoListener = listener;

		/// <summary>
		/// This stub answers both permission requests at once with 0 and never asks the user.
		/// </summary>
		public static void requestAndroidMPermissions(IPermissionGrantedListener listener)
		{
			listener.writeExternalStorageResponse(0);
			listener.accessCoarseLocationResponse(0);
		}

		/// <summary>
		/// Once initialized, this stub returns true for any ad type and calls the matching
		/// listeners at once, inside show, with no ad loaded or played. The real SDK calls them
		/// later, as the ad is shown and closed, and returns false when nothing is ready.
		/// </summary>
		public static bool show(int adType)
		{
			if (!initialized) return false;
			Debug.Log("[Appodeal] show " + adType);
			if (adType == INTERSTITIAL)
			{
				interstitialListener?.onInterstitialShown();
				interstitialListener?.onInterstitialClosed();
			}
			else if (adType == BANNER_BOTTOM || adType == BANNER)
			{
				bannerShown = true;
				bannerListener?.onBannerShown();
			}
			else if (adType == NON_SKIPPABLE_VIDEO)
			{
				videoListener?.onNonSkippableVideoShown();
				videoListener?.onNonSkippableVideoFinished();
				videoListener?.onNonSkippableVideoClosed(true);
			}
			return true;
		}

		public static void hide(int adType)
		{
			if (adType == BANNER_BOTTOM || adType == BANNER) bannerShown = false;
			Debug.Log("[Appodeal] hide " + adType);
		}

		public static void setSmartBanners(bool value) => smartBanners = value;
	}
}
