/*
 * Shop tab label that plays its clip when the scene starts and loads ShopSingle when clicked.
 */
using UnityEngine; using System.Collections;public class shopMenuSingle : MonoBehaviour {
	public AudioClip playClip;
	int hauteurBouton=100;
	void Start () {
		hauteurBouton = (Screen.height/5);
		guiText.fontSize = Screen.width/16;
		// 0.125 of the width centres it in the first of four equal columns, and y sits in the
		// middle of the top fifth.
		guiText.pixelOffset = new Vector2(Screen.width*0.125f,Screen.height-hauteurBouton/2);
		audio.clip = playClip;
		audio.Play (); 	
	}
	void OnMouseUpAsButton() {
		Application.LoadLevel ("ShopSingle");     

	}
	
	IEnumerator playSoundThenLoad(){
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);
		
		Application.LoadLevel ("ShopSingle");     
	}
}
