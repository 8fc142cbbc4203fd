// Stand-in for the Reign plug-in's in-app store: a billing service that answers unpaid unless a test marks an ID as bought.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Reign {
	public enum InAppPurchaseTypes { Durable }

	public enum InAppPurchaseAPIs { MicrosoftStore, BlackBerryWorld, AppleStore, GooglePlay }

	public class InAppPurchaseID {
		public string ID;

		public InAppPurchaseID(string id, decimal price, string currencySymbol, InAppPurchaseTypes type) {
			ID = id;
		}
	}

	public class InAppPurchaseInfo {
		public string ID;
		public string FormattedPrice;
	}

	public class InAppPurchaseDesc {
		public bool Testing;
		public InAppPurchaseID[] Editor_InAppIDs;
		public InAppPurchaseAPIs Win8_InAppPurchaseAPI;
		public InAppPurchaseID[] Win8_MicrosoftStore_InAppIDs;
		public InAppPurchaseAPIs WP8_InAppPurchaseAPI;
		public InAppPurchaseID[] WP8_MicrosoftStore_InAppIDs;
		public InAppPurchaseAPIs BB10_InAppPurchaseAPI;
		public InAppPurchaseID[] BB10_BlackBerryWorld_InAppIDs;
		public InAppPurchaseAPIs iOS_InAppPurchaseAPI;
		public InAppPurchaseID[] iOS_AppleStore_InAppIDs;
		public string iOS_AppleStore_SharedSecretKey;
		public InAppPurchaseAPIs Android_InAppPurchaseAPI;
		public InAppPurchaseID[] Android_GooglePlay_InAppIDs;
		public string Android_GooglePlay_Base64Key;
		public InAppPurchaseID[] Android_Amazon_InAppIDs;
		public InAppPurchaseID[] Android_Samsung_InAppIDs;
		public string Android_Samsung_ItemGroupID;
	}

	public class InAppPurchaseAPI {
		public static HashSet<string> purchasedByTest = new HashSet<string>();
		InAppPurchaseID[] ids;

		public InAppPurchaseAPI(InAppPurchaseID[] ids) {
			this.ids = ids;
		}
		public bool IsPurchased(string inAppID) {
			return purchasedByTest.Contains(inAppID);
		}
		public void Buy(string inAppID, Action<string, bool> purchasedCallback) {
			purchasedCallback(inAppID, IsPurchased(inAppID));
		}
		public void Restore(Action<string, bool> restoreCallback) {
			foreach (InAppPurchaseID id in ids)
				restoreCallback(id.ID, IsPurchased(id.ID));
		}
		public void AwardInterruptedPurchases(Action<string, bool> awardCallback) {
		}
		public int GetAppIndexForAppID(string inAppID) {
			return Array.FindIndex(ids, id => id.ID == inAppID);
		}
	}

	public static class InAppPurchaseManager {
		public static InAppPurchaseAPI MainInAppAPI;

		public static void Init(InAppPurchaseDesc desc, Action<bool> createdCallback) {
			switch (Application.platform) {
				case RuntimePlatform.Android: MainInAppAPI = new InAppPurchaseAPI(desc.Android_GooglePlay_InAppIDs); break;
				case RuntimePlatform.IPhonePlayer: MainInAppAPI = new InAppPurchaseAPI(desc.iOS_AppleStore_InAppIDs); break;
				case RuntimePlatform.WP8Player: MainInAppAPI = new InAppPurchaseAPI(desc.WP8_MicrosoftStore_InAppIDs); break;
				default: MainInAppAPI = new InAppPurchaseAPI(desc.Editor_InAppIDs); break;
			}
			createdCallback(true);
		}
	}
}
