/*
 * Positions a larger label in the lower left slot; at 800x480 it sits at (145, 91). Its tap
 * handler does nothing.
 */
using UnityEngine;

public class textMore : MonoBehaviour {

	private int largeurBouton=100;
	private int hauteurBouton=100;
	// Use this for initialization
	void Start () {
		
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;

		guiText.fontSize=Screen.width/16;
		guiText.pixelOffset=new Vector2(largeurBouton/2-guiText.fontSize/2, Screen.height/2  -1.5f * hauteurBouton -guiText.fontSize/10);
	}
	void OnMouseUpAsButton()
	{
		
	}	
}
