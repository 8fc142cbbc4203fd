/*
 * Second of four shop tab labels: its font and offset scale with the screen, it plays its clip
 * once when the scene starts, and a click loads ShopRifle at once.
 */
using UnityEngine; using System.Collections;public class shopMenuRifle : MonoBehaviour {
	public AudioClip playClip;
	int hauteurBouton=100;
	void Start () {
		hauteurBouton = (Screen.height/5);
		guiText.fontSize = Screen.width/16;
		guiText.pixelOffset = new Vector2(Screen.width*0.375f,Screen.height-hauteurBouton/2);
		audio.clip = playClip;
		audio.Play (); 	
	}
	void OnMouseUpAsButton() {
		Application.LoadLevel ("ShopRifle");     

	}
	
	IEnumerator playSoundThenLoad(){
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);

		Application.LoadLevel ("ShopRifle");     
	}
}
