/*
 * Left-side shop button; a click with at least 100 in the bank plays a clip, deducts 100 and calls
 * StoredData.buyNbMp5.
 */
using UnityEngine;

public class shopBoutonMuniMP5 : MonoBehaviour {

	int largeurBouton = 100;
	int hauteurBouton = 100;
	public AudioClip playClip;
	
	// Use this for initialization
	void Start () {
		largeurBouton = (int)(Screen.width / 2.75f);
		hauteurBouton = (int)(Screen.height / 3.375f);
		
		// y of 0.75 button heights puts this row one button height below the rows at 1.75.
		Rect rect = new Rect (largeurBouton, 0.75f * hauteurBouton, largeurBouton/2.5f, hauteurBouton);
		guiTexture.pixelInset = rect;
	}
	
	void OnMouseUpAsButton() {
		int bank = StoredData.getData("bank");
		if(bank >= 100){
			audio.clip = playClip;
			audio.Play();
			StoredData.setData("bank", bank - 100);
			StoredData.buyNbMp5();
		}
	}
}
