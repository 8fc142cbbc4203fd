/*
 * Fourth shop tab label, centred at 0.875 of the width; it only sets its font size and position.
 */
using UnityEngine; using System.Collections;public class shopMenuSpecial : MonoBehaviour {

	int hauteurBouton=100;
	void Start () {
		hauteurBouton = (Screen.height/5);
		guiText.fontSize = Screen.width/16;
		guiText.pixelOffset = new Vector2(Screen.width*0.875f,Screen.height-hauteurBouton/2);
	}
}
