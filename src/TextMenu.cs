/*
 * Places the menu title text at mid-width, half a button height below the top edge (480 high → y =
 * 432).
 */
using UnityEngine;

public class TextMenu : MonoBehaviour {
	
	int hauteurBouton=100;
	void Start () {
		hauteurBouton=Screen.height/5;
		guiText.fontSize=Screen.width/16;
		guiText.pixelOffset = new Vector2(Screen.width/2,Screen.height-hauteurBouton/2);
	}
	
}
