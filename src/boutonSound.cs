/*
 * Left-column button whose rect starts at the vertical midpoint; a click toggles the stored sound
 * flag and mutes or unmutes all audio.
 */
using UnityEngine; using System.Collections;public class boutonSound : MonoBehaviour {
	public AudioClip playClip;
	int largeurBouton=100;
	int hauteurBouton=100;
	void Start () {
		largeurBouton = (int)(Screen.width/2.35f);
		hauteurBouton = (Screen.height/5);
		Rect myrect = new Rect(0,Screen.height/2, largeurBouton, hauteurBouton);
		guiTexture.pixelInset = myrect;
		audio.clip = playClip;
	}
	void OnMouseUpAsButton() {
		StoredData.invertSoundActif ();
		// AudioListener.volume is global, so 0 silences every source.
		if(StoredData.getSoundActif()==1){
			AudioListener.volume=1;
		}else{
			AudioListener.volume=0;
		}
	}
}
