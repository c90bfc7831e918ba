// Stand-in for the MoPub ads plug-in: prints each call, shows no ad.
using UnityEngine;

public enum MoPubAdPosition { BOTTOM_FIXED }

public static class MoPubAds {
	public static string _bannerAdUnitId = "banner", _interstitialOnGpEndId = "gameplay-end", _interstitialOnExit = "exit";
	public static void initBanner (string id, MoPubAdPosition position) { Debug.Log ("ad init " + id); }
	public static void loadAd (string id) { Debug.Log ("ad load " + id); }
	public static void showBanner () { showAd (_bannerAdUnitId); }
	public static void showAd (string id) { Debug.Log ("ad show " + id); }
}
