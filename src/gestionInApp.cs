/*
 * Handles the single in-app purchase that sets freeApp. Start initialises the purchase API at most
 * once per run, guarded by the static StoredData.startInAPP, and only while freeApp is below 1;
 * the created callback then claims interrupted purchases and asks for a restore. Update polls
 * clickRemoveAd (raised by boutonRemoveAds) and clickRemoveAd2, and starts a buy or a restore. The
 * success callbacks write freeApp = 1 and save PlayerPrefs, which other scripts read to drop ads
 * and unlock levels.
 */
using System;
using UnityEngine;
using Reign;

public class gestionInApp : MonoBehaviour
{	
	void Start()
	{
		// The static flag is set before initInApp, so reloading the scene does not initialise the
		// API again during the same run.
		if(!StoredData.startInAPP&&StoredData.getData("freeApp")<1){
			StoredData.startInAPP=true;
			initInApp();
		}
	}
	private bool waiting;
	private String[] restoreInAppStatusText;
	private String formatedPriceText;
	private String item1 = "net.beltevel.vi2_ads";
	void Update () {
		// Each flag is cleared before the request is made, so one click makes one Buy or Restore
		// call rather than one per frame.
		if(StoredData.clickRemoveAd){
			bool test=InAppPurchaseManager.MainInAppAPI.IsPurchased(item1);
			waiting=true;
			StoredData.clickRemoveAd=false;
            InAppPurchaseManager.MainInAppAPI.Buy(item1, buyAppCallback);
		}
		if(StoredData.clickRemoveAd2){
			waiting=true;
			StoredData.clickRemoveAd2=false;
			InAppPurchaseManager.MainInAppAPI.Restore(restoreAppsCallback);
		}
	}
	
	private void initInApp()
	{
		// One durable item priced 0.99 dollars; this same array goes to every store below, and
		// restoreInAppStatusText gets one slot per entry.
		InAppPurchaseID [] appIDs = new InAppPurchaseID[] { new InAppPurchaseID(item1, 0.99m, "$", InAppPurchaseTypes.Durable) };
		restoreInAppStatusText = new string[appIDs.Length];
		InAppPurchaseDesc desc = new InAppPurchaseDesc();
		desc.Testing = false; // Set to true to test the logging functionality. Set to false for production.
		desc.Editor_InAppIDs = appIDs;
		desc.Win8_InAppPurchaseAPI = InAppPurchaseAPIs.MicrosoftStore;
		desc.Win8_MicrosoftStore_InAppIDs = appIDs;
		desc.WP8_InAppPurchaseAPI = InAppPurchaseAPIs.MicrosoftStore;
		desc.WP8_MicrosoftStore_InAppIDs = appIDs;
		desc.BB10_InAppPurchaseAPI = InAppPurchaseAPIs.BlackBerryWorld;
		desc.BB10_BlackBerryWorld_InAppIDs = appIDs;
		desc.iOS_InAppPurchaseAPI = InAppPurchaseAPIs.AppleStore;
		desc.iOS_AppleStore_InAppIDs = appIDs;
		desc.iOS_AppleStore_SharedSecretKey = string.Empty; // Obtain a key from your apple itunes account
		desc.Android_InAppPurchaseAPI = InAppPurchaseAPIs.GooglePlay;
		desc.Android_GooglePlay_InAppIDs = appIDs;
		desc.Android_GooglePlay_Base64Key = "YOUR_GOOGLE_PLAY_BASE64_KEY"; // Obtain a key you put in your app on the google play developer site
		desc.Android_Amazon_InAppIDs = appIDs;
		desc.Android_Samsung_InAppIDs = appIDs;
		desc.Android_Samsung_ItemGroupID = string.Empty;
		InAppPurchaseManager.Init(desc, createdCallback);	
	}
	
	/// <summary>
	/// Claims purchases left unfinished earlier, then asks for a restore only while freeApp is
	/// still below 1; exceptions are logged to DebugConsole.
	/// </summary>
	private void createdCallback(bool succeeded)
	{		
		try
		{			
			InAppPurchaseManager.MainInAppAPI.AwardInterruptedPurchases(awardInterruptedPurchases);
			if(StoredData.getData("freeApp")<1){
			InAppPurchaseManager.MainInAppAPI.Restore(restoreAppsCallback);
			}
		}
		catch (System.Exception ex)
		{
			DebugConsole.Log("createdCallback Exception:" + ex.Message);
		}
	}
	private void awardInterruptedPurchases(string inAppID, bool succeeded)
	{
		try
		{
			int index = InAppPurchaseManager.MainInAppAPI.GetAppIndexForAppID(inAppID);
			// The code treats -1 as no match, so an unknown ID never indexes the one-slot status
			// array.
			if (index != -1)
			{
				restoreInAppStatusText[index] = "Restore Status: " + inAppID + ": " + succeeded + " Index: " + index;
				UnityEngine.Debug.Log(restoreInAppStatusText[index]);
				DebugConsole.Log(restoreInAppStatusText[index]);
			}
		}
		catch (System.Exception ex)
		{
			DebugConsole.Log("createdCallback Exception:" + ex.Message);
		}
	}
	private void productInfoCallback(InAppPurchaseInfo[] priceInfos, bool succeeded)
	{
		try
		{
			waiting = false;
			if (succeeded)
			{
				foreach (InAppPurchaseInfo priceInfo in priceInfos)
				{
					if (priceInfo.ID == item1)
					{
						formatedPriceText = priceInfo.FormattedPrice;
					}
				}
			}
		}
		catch (System.Exception ex)
		{
			DebugConsole.Log("createdCallback Exception:" + ex.Message);
		}
	}
	/// <summary>
	/// On success it stores freeApp = 1, saves PlayerPrefs at once and hides the banner in
	/// pubReign.ad if there is one. The status text is written whether or not the buy succeeded.
	/// </summary>
	private void buyAppCallback(string inAppID, bool succeeded)
	{
		try
		{
			waiting = false;
			int index = InAppPurchaseManager.MainInAppAPI.GetAppIndexForAppID(inAppID);
			if (succeeded)
			{
				StoredData.setData("freeApp",1);
				PlayerPrefs.Save();
				if(pubReign.ad!=null){
					pubReign.ad.Visible=false;
				}
			}
			if (index != -1)
			{
				restoreInAppStatusText[index] = "Restore Status: " + inAppID + ": " + succeeded + " Index: " + index;
			}
		}
		catch (System.Exception ex)
		{
			DebugConsole.Log("createdCallback Exception:" + ex.Message);
		}
	}
    private void restoreAppsCallback(string inAppID, bool succeeded)
	{
		try
		{			
			waiting = false;
			int index = InAppPurchaseManager.MainInAppAPI.GetAppIndexForAppID(inAppID);
			// freeApp is set only when the ID is known and the restore succeeded; unlike the buy
			// path, any visible banner is left as it is.
			if (index != -1)
			{
				restoreInAppStatusText[index] = "Restore Status: " + inAppID + ": " + succeeded + " Index: " + index;
				if (succeeded)
				{
					StoredData.setData("freeApp",1);
					PlayerPrefs.Save();
				}
			}
		}
		catch (System.Exception ex)
		{
			DebugConsole.Log("createdCallback Exception:" + ex.Message);
		}
	}
}
