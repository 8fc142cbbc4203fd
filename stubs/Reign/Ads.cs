// Stand-in for the Reign plug-in's banner ads: an ad is created at once and shows nothing.
using System;

namespace Reign {
	public enum AdAPIs { BlackBerryAdvertising = 2, MicrosoftAdvertising = 3, InternalTest = 6 }

	public enum AdGravity { Bottom, BottomCenter = 5 }

	public enum AdEvents { Refreshed, Clicked, Error }

	public enum Win8_MicrosoftAdvertising_AdSize { SuperWide = 3 }

	public enum WP8_MicrosoftAdvertising_AdSize { ClassicTall = 1 }

	public enum WP8_AdMob_AdSize { SmartBanner }

	public enum BB10_BlackBerryAdvertising_AdSize { Standard }

	public enum iOS_AdMob_AdSize { SmartBanner }

	public enum Android_AdMob_AdSize { SmartBanner }

	public enum Android_AmazonAds_AdSize { Banner_320x50 = 2 }

	public class AdDesc {
		public bool Testing;
		public bool Visible;
		public Action<AdEvents, string> EventCallback;
		public AdAPIs Win8_AdAPI;
		public string Win8_MicrosoftAdvertising_ApplicationID;
		public string Win8_MicrosoftAdvertising_UnitID;
		public AdGravity Win8_MicrosoftAdvertising_AdGravity;
		public Win8_MicrosoftAdvertising_AdSize Win8_MicrosoftAdvertising_AdSize;
		public AdAPIs WP8_AdAPI;
		public string WP8_MicrosoftAdvertising_ApplicationID;
		public string WP8_MicrosoftAdvertising_UnitID;
		public AdGravity WP8_MicrosoftAdvertising_AdGravity;
		public WP8_MicrosoftAdvertising_AdSize WP8_MicrosoftAdvertising_AdSize;
		public string WP8_AdMob_UnitID;
		public AdGravity WP8_AdMob_AdGravity;
		public WP8_AdMob_AdSize WP8_AdMob_AdSize;
		public AdAPIs BB10_AdAPI;
		public string BB10_BlackBerryAdvertising_ZoneID;
		public AdGravity BB10_BlackBerryAdvertising_AdGravity;
		public BB10_BlackBerryAdvertising_AdSize BB10_BlackBerryAdvertising_AdSize;
		public string BB10_MillennialMediaAdvertising_APID;
		public AdGravity BB10_MillennialMediaAdvertising_AdGravity;
		public float BB10_GuiAdScale;
		public AdAPIs iOS_AdAPI;
		public AdGravity iOS_iAd_AdGravity;
		public AdGravity iOS_AdMob_AdGravity;
		public string iOS_AdMob_UnitID;
		public iOS_AdMob_AdSize iOS_AdMob_AdSize;
		public AdAPIs Android_AdAPI;
		public string Android_AdMob_UnitID;
		public AdGravity Android_AdMob_AdGravity;
		public Android_AdMob_AdSize Android_AdMob_AdSize;
		public string Android_AmazonAds_ApplicationKey;
		public Android_AmazonAds_AdSize Android_AmazonAds_AdSize;
		public AdGravity Android_AmazonAds_AdGravity;
	}

	public class Ad {
		public bool Visible;
	}

	public static class AdManager {
		public static Ad CreateAd(AdDesc desc, Action<bool> createdCallback) {
			Ad ad = new Ad();
			ad.Visible = desc.Visible;
			createdCallback(true);
			return ad;
		}
		public static void DisposeAd(Ad ad) {
			if (ad != null)
				ad.Visible = false;
		}
	}
}
