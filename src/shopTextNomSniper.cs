/*
 * Sets the font size and right-half position of a GUI text once in Start, from the screen size.
 */
using UnityEngine;

public class shopTextNomSniper : MonoBehaviour {

	int largeurBouton = 100;
	
	// Use this for initialization
	void Start () {
		largeurBouton = (int)(Screen.width / 2.75f);
	
		
		
		guiText.fontSize = Screen.width/25;
		guiText.pixelOffset = new Vector2(Screen.width/2 + largeurBouton/2, Screen.height * 0.845f);
	
	}
}
