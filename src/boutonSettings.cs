/*
 * Left-hand menu button two heights below mid-height; a release plays its clip, waits the clip's
 * length, then loads the Settings scene.
 */
using UnityEngine;
using System.Collections;

public class boutonSettings : MonoBehaviour {
	
	public AudioClip son;
	void Start () {
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		Rect rect = new Rect(0,Screen.height/2-2*hauteurBouton,largeurBouton,hauteurBouton);
		guiTexture.pixelInset = rect;
		audio.clip = son;
	}
	
	IEnumerator playSoundThenLoad() {
		audio.Play();
		yield return new WaitForSeconds (audio.clip.length);
		Application.LoadLevel("Settings");
	}
	int largeurBouton=100;
	int hauteurBouton=100;
	void OnMouseUpAsButton () {
			StartCoroutine(playSoundThenLoad());
	}
}
