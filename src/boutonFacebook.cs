/*
 * Right-hand menu button with its lower edge at mid-height. A release plays its clip and, once the
 * clip's length has passed, opens a web page in the system browser.
 */
using UnityEngine;
using System.Collections;

public class boutonFacebook : MonoBehaviour {
	public AudioClip playClip;
	void Start () {
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		Rect rect = new Rect(Screen.width-largeurBouton,Screen.height/2,largeurBouton,hauteurBouton);
		guiTexture.pixelInset = rect;
		audio.clip = playClip;
	}
	
	IEnumerator playSoundThenOpenURL() {
		audio.Play();
		yield return new WaitForSeconds (audio.clip.length);
			Application.OpenURL("https://www.facebook.com/virusinfection2");
	}
	int largeurBouton=100;
	int hauteurBouton=100;
	void OnMouseUpAsButton () {
			StartCoroutine(playSoundThenOpenURL());
	}
}
