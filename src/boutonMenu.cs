/*
 * Top-right button: on a click or the Escape key it saves StoredData and PlayerPrefs, plays its
 * clip, waits for the clip to end, then loads the Menu scene.
 */
using UnityEngine; using System.Collections;public class boutonMenu : MonoBehaviour {
	public AudioClip playClip;
	int largeurBouton=100;
	int hauteurBouton=100;
	void Start () {
		largeurBouton = (int)(Screen.width/2.35f);
		hauteurBouton = (Screen.height/5);
		Rect myrect = new Rect(Screen.width-largeurBouton,0, largeurBouton, hauteurBouton);
		guiTexture.pixelInset = myrect;
		audio.clip = playClip;
		StoredData.init ();
	}
	void Update(){
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			StartCoroutine(playSoundThenLoad());
		}
	}
	void OnMouseUpAsButton() {

		StartCoroutine(playSoundThenLoad());
	}

	IEnumerator playSoundThenLoad(){
		StoredData.save ();
		PlayerPrefs.Save ();
		audio.Play();
		// Waiting for the clip's length lets the sound finish before the scene change destroys
		// this object.
		yield return new WaitForSeconds(audio.clip.length);

		Application.LoadLevel ("Menu");     
	}
}
