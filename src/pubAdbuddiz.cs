/*
 * Without freeApp on Android or iOS, sets the ad keys, caches ads and shows one ad shortly after
 * start; with freeApp it destroys its own object.
 */
using UnityEngine;

public class pubAdbuddiz : MonoBehaviour {
int waitForAD=20;
void Start() {
	if(StoredData.getData("freeApp")<1){
		if(Application.platform == RuntimePlatform.Android||Application.platform == RuntimePlatform.IPhonePlayer) {
			AdBuddizBinding.SetAndroidPublisherKey("YOUR_ANDROID_PUBLISHER_KEY");
			AdBuddizBinding.SetIOSPublisherKey("YOUR_IOS_PUBLISHER_KEY");
			 AdBuddizBinding.CacheAds();	
		}
	}else{
		Destroy(this.gameObject);
	}
}

void Update() {
	if(Application.platform == RuntimePlatform.Android||Application.platform == RuntimePlatform.IPhonePlayer) {
		if(waitForAD>0){
			waitForAD--;
		}
		// waitForAD reaches 1 on the 19th Update and 0 on the next, where it stays, so ShowAd runs
		// once.
		if(waitForAD==1){
				AdBuddizBinding.ShowAd();
		}
	}
}
	void DidFailToShowAd(string adBuddizError) {
	    DebugConsole.Log ("DidFailToShowAd: " + adBuddizError);
	}
} 
