using UnityEngine; using System.Collections;public class boutonSpeed : MonoBehaviour {
	public AudioClip playClip;
	int largeurBouton=100;
	int hauteurBouton=100;
	void Start () {
		largeurBouton = (int)(Screen.width/2.35f);
		hauteurBouton = (Screen.height/5);
		// This sits in the right column, upper half. On a 1280 px wide screen the button is 544 px
		// wide at x 736.
		Rect myrect = new Rect(Screen.width-largeurBouton,Screen.height/2, largeurBouton, hauteurBouton);
		guiTexture.pixelInset = myrect;
		audio.clip = playClip;
	}


	void OnMouseUpAsButton() {
		audio.Play();
		StoredData.increaseAIMSpeed ();

	}
}
