// Stand-in for the AdBuddiz plug-in: records the publisher keys, the caching and each interstitial shown.
public class AdBuddizBinding {
	public static string androidPublisherKey;
	public static string iosPublisherKey;
	public static bool adsCached;
	public static int adsShown;

	public static void SetAndroidPublisherKey(string publisherKey) {
		androidPublisherKey = publisherKey;
	}
	public static void SetIOSPublisherKey(string publisherKey) {
		iosPublisherKey = publisherKey;
	}
	public static void CacheAds() {
		adsCached = true;
	}
	public static void ShowAd() {
		adsShown++;
	}
}
