/*
 * Sizes a menu button and places it at the left edge, two button heights below mid-height.
 */
using UnityEngine;

public class boutonMore : MonoBehaviour {
	
	void Start () {
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		Rect rect = new Rect(0,Screen.height/2-2*hauteurBouton,largeurBouton,hauteurBouton);
		guiTexture.pixelInset = rect;
	}
	
	int largeurBouton=100;
	int hauteurBouton=100;
	void OnMouseUpAsButton () {
	}
}
