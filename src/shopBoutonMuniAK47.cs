/*
 * Sizes and places a GUI texture button from the screen size in Start; on click it deducts 100
 * from the stored bank and calls StoredData.buyNbAk47.
 */
using UnityEngine;

public class shopBoutonMuniAK47 : MonoBehaviour {

	int largeurBouton = 100;
	int hauteurBouton = 100;
	public AudioClip playClip;
	
	// Use this for initialization
	void Start () {
		largeurBouton = (int)(Screen.width / 2.75f);
		hauteurBouton = (int)(Screen.height / 3.375f);
		
		Rect rect = new Rect (largeurBouton, 1.75f * hauteurBouton, largeurBouton/2.5f, hauteurBouton);
		guiTexture.pixelInset = rect;
	}
	
	void OnMouseUpAsButton() {
		
		int bank = StoredData.getData("bank");
		// Below 100 in the bank the click does nothing.
		if(bank >= 100){
			audio.clip = playClip;
			audio.Play();
			StoredData.setData("bank", bank - 100);
			StoredData.buyNbAk47();
		}
	}
}
