/*
 * Shows a banner ad to players whose stored freeApp value is below 1. It builds the ad once
 * through the Reign ad manager with settings for each platform, and keeps the object alive across
 * scenes. Start either shows the static ad again or calls initAD, whose result arrives in
 * adCreatedCallback; later ad events arrive in eventCallback. On Windows Phone, both callbacks
 * dispose a failed ad, clear the stored enabled flag and retry. A static failure counter limits
 * this to one retry and sends that retry to the internal test API.
 */
using UnityEngine;

public class pubReign : MonoBehaviour
{
	/// <summary>
	/// Counts Windows Phone ad failures since Start last reset it. It is static, so it outlives
	/// this object, and initAD also reads it to choose the provider.
	/// </summary>
	public static int nbEchec;
	
	/// <summary>
	/// Static, so a later Start can show the ad already created instead of building a second one.
	/// </summary>
	public static Reign.Ad ad = null;
	private string adStatus;
	
	void initAD()
	{
		// Keeps this object, and so its callbacks, alive when scenes change.
		DontDestroyOnLoad(gameObject);
		
		adStatus = "none";
				
		Reign.AdDesc adDesc = new Reign.AdDesc();
		adDesc.Testing                                     = false;
		adDesc.Visible                                     = true;
		adDesc.EventCallback                               = eventCallback;
		
		// Windows 8 settings
		adDesc.Win8_AdAPI                                  = Reign.AdAPIs.MicrosoftAdvertising;
		adDesc.Win8_MicrosoftAdvertising_ApplicationID     = string.Empty;
		adDesc.Win8_MicrosoftAdvertising_UnitID            = string.Empty;
		adDesc.Win8_MicrosoftAdvertising_AdGravity         = Reign.AdGravity.Bottom;
		adDesc.Win8_MicrosoftAdvertising_AdSize            = Reign.Win8_MicrosoftAdvertising_AdSize.SuperWide; // 3;
				
		// Windows Phone 8 settings
		
		adDesc.WP8_MicrosoftAdvertising_ApplicationID      = "YOUR_WP8_APPLICATION_ID";
        adDesc.WP8_MicrosoftAdvertising_UnitID             = "YOUR_WP8_AD_UNIT_ID";
        adDesc.WP8_MicrosoftAdvertising_AdGravity          = Reign.AdGravity.BottomCenter; // 5;
        adDesc.WP8_MicrosoftAdvertising_AdSize             = Reign.WP8_MicrosoftAdvertising_AdSize.ClassicTall; // 1;
				
		adDesc.WP8_AdMob_UnitID                            = "YOUR_WP8_ADMOB_UNIT_ID";
        adDesc.WP8_AdMob_AdGravity                         = Reign.AdGravity.BottomCenter; // 5;
        adDesc.WP8_AdMob_AdSize                            = Reign.WP8_AdMob_AdSize.SmartBanner;  // 0;
		
		// Random.Range with int arguments excludes the upper bound, so 5 of the 10 values (0 to 4)
		// pick the Microsoft service, a 50% chance. Once any failure is counted, the retry always
		// uses the internal test API.
		if (Random.Range(0, 10) <5 && nbEchec ==0)
		{
			adDesc.WP8_AdAPI                               = Reign.AdAPIs.MicrosoftAdvertising; // 3;
		}
		else
		{
			adDesc.WP8_AdAPI                               = Reign.AdAPIs.InternalTest; // 6;
		}
		
		// BlackBerry settings
		adDesc.BB10_AdAPI                                  = Reign.AdAPIs.BlackBerryAdvertising; // 2;
        adDesc.BB10_BlackBerryAdvertising_ZoneID           = string.Empty;
        adDesc.BB10_BlackBerryAdvertising_AdGravity        = Reign.AdGravity.BottomCenter; // 5;
		adDesc.BB10_BlackBerryAdvertising_AdSize           = Reign.BB10_BlackBerryAdvertising_AdSize.Standard; // 0;
				
		adDesc.BB10_MillennialMediaAdvertising_APID        = string.Empty;
        adDesc.BB10_MillennialMediaAdvertising_AdGravity   = Reign.AdGravity.BottomCenter; // 5;
		adDesc.BB10_GuiAdScale                             = 2.0f;
				
		// IOS settings //
		adDesc.iOS_AdAPI                                   = Reign.AdAPIs.InternalTest; // 6;
		adDesc.iOS_iAd_AdGravity                           = Reign.AdGravity.BottomCenter; // 5;
		adDesc.iOS_AdMob_AdGravity                         = Reign.AdGravity.BottomCenter; // 5;
		adDesc.iOS_AdMob_UnitID                            = "YOUR_IOS_ADMOB_UNIT_ID";
		adDesc.iOS_AdMob_AdSize                            = Reign.iOS_AdMob_AdSize.SmartBanner; // 0;


		// Android settings //
		adDesc.Android_AdAPI                               = Reign.AdAPIs.InternalTest; // 6;
		adDesc.Android_AdMob_UnitID                        = "YOUR_ANDROID_ADMOB_UNIT_ID";
		adDesc.Android_AdMob_AdGravity                     = Reign.AdGravity.BottomCenter; // 5;
		adDesc.Android_AdMob_AdSize                        = Reign.Android_AdMob_AdSize.SmartBanner; // 0;

		adDesc.Android_AmazonAds_ApplicationKey            = string.Empty;
		adDesc.Android_AmazonAds_AdSize                    = Reign.Android_AmazonAds_AdSize.Banner_320x50; // 2;
		adDesc.Android_AmazonAds_AdGravity                 = Reign.AdGravity.BottomCenter; // 5;

        // The outcome is reported to adCreatedCallback, and ad holds the handle that the callbacks
        // dispose on failure.
        ad = Reign.AdManager.CreateAd(adDesc, adCreatedCallback);
	}
    void Start()
    {

		// Players whose stored freeApp value is 1 or more get no ads, and this object is destroyed
		// instead.
		if (StoredData.getData ("freeApp") <1)
		{
			nbEchec = 0;
			
			// adCreatedCallback sets this flag after creation succeeds and clears it on a Windows
			// Phone failure. When it is set, the existing static ad is shown instead of building
			// another.
			if(StoredData.pubEnabled())
	      	{
	   	  		ad.Visible = true;
	      	}
	   	  	else
	      	{
				initAD();
			}
		}
		else
		{
			Destroy(gameObject);
		}
    }

    private void adCreatedCallback(bool succeeded)
	{
		adStatus = succeeded ? "Ads Succeded" : "Ads Failed";

		// A failure is handled only on Windows Phone. On other platforms the enabled flag is set
		// whether or not creation succeeded.
		if (Application.platform == RuntimePlatform.WP8Player)
		{
			if (succeeded)
			{
				StoredData.setPubEnabled();
				
				
			}
			else
			{
				Reign.AdManager.DisposeAd(ad);
				StoredData.resetPub();
				nbEchec++;
				// After a first failure the counter is 1, so one retry runs. A second failure
				// brings it to 2 and retrying stops.
				if (nbEchec <2)
				{
					initAD();
				}
			}
		}
		else
		{
			StoredData.setPubEnabled();
		}
	}

	private void eventCallback(Reign.AdEvents adEvent, string eventMessage)
	{
		if (Application.platform == RuntimePlatform.WP8Player)
		{
			switch (adEvent)
			{
				case Reign.AdEvents.Refreshed:
					adStatus = "Refreshed";
					break;
				case Reign.AdEvents.Clicked:
					adStatus = "Clicked";
					break;
				// Handled like a failed creation: the ad is disposed, the stored flag is cleared,
				// and one retry is allowed while the counter is below 2.
				case Reign.AdEvents.Error:
					adStatus = "Error: " + eventMessage;
					Reign.AdManager.DisposeAd(ad);
					StoredData.resetPub();
					nbEchec++;
					if (nbEchec <2)
					{
						initAD();
					}
					break;
			}
		}
	}
}
