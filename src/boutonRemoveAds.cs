/*
 * Remove-ads button that exists only while freeApp is below 1. A release plays its clip and raises
 * StoredData.clickRemoveAd, which gestionInApp.Update turns into a purchase request.
 */
using UnityEngine;

public class boutonRemoveAds : MonoBehaviour {
	public AudioClip son;	
	void Update(){
		// Checked every frame, so the button vanishes as soon as a purchase sets freeApp.
		if(StoredData.getData("freeApp")>0){
			Destroy(this.gameObject);
		}
	}
	void Start () {
		if(StoredData.getData("freeApp")<1){
			largeurBouton=(int)(Screen.width/2.35f);
			hauteurBouton=Screen.height/5;
			Rect rect = new Rect(Screen.width-largeurBouton,Screen.height/2-2*hauteurBouton,largeurBouton,hauteurBouton);
			guiTexture.pixelInset = rect;
			audio.clip = son;
		}else{
			Destroy(this.gameObject);
		}
	}
	int largeurBouton=100;
	int hauteurBouton=100;
	
	void OnMouseUpAsButton () {
		audio.Play();
		StoredData.clickRemoveAd=true;
	}
}
