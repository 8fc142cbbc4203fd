/*
 * Menu button that plays its clip on release and loads the Map scene once the clip's length has
 * passed.
 */
using UnityEngine;
using System.Collections;

public class BoutonCampaign : MonoBehaviour {
	public AudioClip playClip;
	void Start () {
		// Width is a fraction of screen width, truncated (800 / 2.35 ≈ 340 px); height is a fifth
		// of screen height (480 → 96).
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		Rect rect = new Rect(0,Screen.height/2,largeurBouton,hauteurBouton);
		guiTexture.pixelInset = rect;
		audio.clip = playClip;
	}
	
	IEnumerator playSoundThenLoad() {
		audio.Play();
		yield return new WaitForSeconds (audio.clip.length);
		Application.LoadLevel("Map");
	}
	int largeurBouton=100;
	int hauteurBouton=100;
	void OnMouseUpAsButton () {
			StartCoroutine(playSoundThenLoad());
	}
}
