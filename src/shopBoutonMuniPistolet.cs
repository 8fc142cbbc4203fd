/*
 * Left-side shop button that costs 30: with enough in the bank a click plays a clip, deducts 30
 * and calls StoredData.buyNbPistol.
 */
using UnityEngine;

public class shopBoutonMuniPistolet : MonoBehaviour {

	int largeurBouton = 100;
	int hauteurBouton = 100;
	public AudioClip playClip;
	
	// Use this for initialization
	void Start () {
		largeurBouton = (int)(Screen.width / 2.75f);
		hauteurBouton = (int)(Screen.height / 3.375f);
		
		// On a 1100x675 screen the width is 400 and the height 200, so the rect is (400, 350, 160,
		// 200).
		Rect rect = new Rect (largeurBouton, 1.75f * hauteurBouton, largeurBouton/2.5f, hauteurBouton);
		guiTexture.pixelInset = rect;
	}
	
	void OnMouseUpAsButton() {
		int bank = StoredData.getData("bank");
		if(bank >= 30){
			audio.clip = playClip;
			audio.Play();
			StoredData.setData("bank", bank - 30);
			StoredData.buyNbPistol();
		}
	}
}
