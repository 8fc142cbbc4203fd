/*
 * Label for the menu button; a click saves StoredData and PlayerPrefs, plays its clip, waits for
 * the clip to end and loads Menu.
 */
using UnityEngine; using System.Collections;public class textMenu : MonoBehaviour {
	public AudioClip son;
	int largeurBouton=100;
	int hauteurBouton=100;
	void Start () {
		largeurBouton = (int)(Screen.width/4.6f);
		hauteurBouton = (Screen.height/5);
		guiText.fontSize = Screen.width/26;
		// At 1280×720 the divisor 4.6 gives a width of 278, so x is 1002 and y is 68.
		guiText.pixelOffset = new Vector2(Screen.width-largeurBouton,hauteurBouton/2-guiText.fontSize/10);
		audio.clip = son;
	}
	void OnMouseUpAsButton() {
		StartCoroutine(playSoundThenLoad());

	}
	
	IEnumerator playSoundThenLoad(){
		StoredData.save ();
		PlayerPrefs.Save ();
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);
		
		Application.LoadLevel ("Menu");     
	}
}
