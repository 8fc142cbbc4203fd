/*
 * Map marker for level 1 with no unlock check: it always pulses, and a release stores level 1,
 * plays the clip and loads Loading. Escape plays the same clip and returns to the Menu scene.
 */
using System.Collections;
using UnityEngine;
public class PointHondo : MonoBehaviour {
	public AudioClip playClip;
	void Start() {
		audio.clip = playClip;
		largeurBouton = Screen.width/10;
		Rect rect = new Rect(Screen.width*138/800,Screen.height*290/480,largeurBouton,largeurBouton);
		guiTexture.pixelInset = rect;
	}
	
	void OnMouseUpAsButton () {
			StartCoroutine(playSoundThenLoad());
	}
	
 	IEnumerator playSoundThenLoad() {
		StoredData.setNiveau(1);
		audio.Play();
		yield return new WaitForSeconds (audio.clip.length);
		Application.LoadLevel("Loading");
	}
 	IEnumerator playSoundThenMenu() {
		audio.Play();
		yield return new WaitForSeconds (audio.clip.length);
		Application.LoadLevel("Menu");
	}
	int sens=-1;
	float anim=1;
	int largeurBouton=100;
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{	
			StartCoroutine(playSoundThenMenu());
		}
			// Update uses 284/480 for y, not Start's 290/480, so from the first frame the marker
			// sits at this position; the pulse works as in the other markers.
			Rect rect = new Rect(Screen.width*138/800,Screen.height*284/480,largeurBouton*anim,largeurBouton*anim);
			guiTexture.pixelInset = rect;
			if(anim>1){
				sens=-1;
			}else if(anim<0.9){
				sens=1;
			}
			anim +=sens*0.005f;
	}
}
