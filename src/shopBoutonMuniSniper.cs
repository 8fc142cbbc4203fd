/*
 * Shop button costing 100 that calls StoredData.buyNbSniper when the bank allows, and tints its
 * texture while pressed and after release.
 */
using UnityEngine;

public class shopBoutonMuniSniper : MonoBehaviour {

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
		if(bank >= 100){
			audio.clip = playClip;
			audio.Play();
			StoredData.setData("bank", bank - 100);
			StoredData.buyNbSniper();
		}
		 // Runs on every release over the button, whether or not the purchase went through,
		 // replacing the pressed tint with mid grey.
		 guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}
	
	/// <summary>
	/// Sets the pressed tint, which lasts until the release above.
	/// </summary>
	void OnMouseDown() {
		guiTexture.color = new Color(1.0f, 0.5f, 0.5f, 0.5f);
	}
}
