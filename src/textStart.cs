/*
 * Start label: a click plays its clip, waits for it to finish, then loads the Map scene.
 */
using UnityEngine; using System.Collections;public class textStart : MonoBehaviour {
	public AudioClip playClip;
	int largeurBouton=100;
	int hauteurBouton=100;
	void Start () {
		largeurBouton = (int)(Screen.width/2.35f);
		hauteurBouton = (Screen.height/5);
		guiText.fontSize = Screen.width/20;
		// At 1280×720 the font is 64, so the offset is (240, 428).
		guiText.pixelOffset = new Vector2(largeurBouton/2-guiText.fontSize/2,Screen.height/2+hauteurBouton/2-guiText.fontSize/10);
		audio.clip = playClip;
	}
	void OnMouseUpAsButton() {
		StartCoroutine(playSoundThenLoad());
	}
	IEnumerator playSoundThenLoad(){
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);

		Application.LoadLevel ("Map");     
	}
}
