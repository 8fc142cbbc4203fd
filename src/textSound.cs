/*
 * Label over the sound button: a click toggles the stored sound flag and the global volume, and
 * each frame the text follows the flag.
 */
using UnityEngine; using System.Collections;public class textSound : MonoBehaviour {
	public AudioClip playClip;
	int largeurBouton=100;
	int hauteurBouton=100;
	void Start () {
		largeurBouton = (int)(Screen.width/2.35f);
		hauteurBouton = (Screen.height/5);
		guiText.fontSize = Screen.width/26;
		// At 1280×720 this gives a font of 49 and an offset of (248, 428).
		guiText.pixelOffset = new Vector2(largeurBouton/2-guiText.fontSize/2,Screen.height/2+hauteurBouton/2-guiText.fontSize/10);
		audio.clip = playClip;
		
	}
	void OnMouseUpAsButton() {
		StoredData.invertSoundActif ();
		if(StoredData.getSoundActif()==1){
			AudioListener.volume=1;
		}else{
			AudioListener.volume=0;
		}
	}
	void Update () {
		if(StoredData.getSoundActif()==1){
			guiText.text="Sound on";
		}else{
			guiText.text="sound off";
		}
	}
}
