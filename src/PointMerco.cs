/*
 * Map marker for level 6. It is black below level 6 and pulses once that level is reached. A
 * release stores level 6, plays the clip and loads Loading, but only with freeApp above 0.
 */
using System.Collections;
using UnityEngine;
public class PointMerco : MonoBehaviour {
	public AudioClip playClip;
	void Start() {
		audio.clip = playClip;
		largeurBouton = Screen.width/10;
		Rect rect = new Rect(Screen.width*350/800,Screen.height*267/480,largeurBouton,largeurBouton);
		guiTexture.pixelInset = rect;
		if(StoredData.getNiveauMax()<6){
			guiTexture.color=Color.black;
		}
	}
	
	void OnMouseUpAsButton () {
		// Both conditions must hold; with the level reached but freeApp at 0 the marker still
		// pulses, since Update tests only the level, yet clicks do nothing.
		if(StoredData.getNiveauMax()>5&&StoredData.getData("freeApp")>0){
			StartCoroutine(playSoundThenLoad());
		}
	}
	
 	IEnumerator playSoundThenLoad() {
		StoredData.setNiveau(6);
		audio.Play();
		yield return new WaitForSeconds (audio.clip.length);
		Application.LoadLevel("Loading");
	}
	int largeurBouton=100;
	int sens=-1;
	float anim=1;
	void Update(){
		if(StoredData.getNiveauMax()>5){
			Rect rect = new Rect(Screen.width*350/800,Screen.height*267/480,largeurBouton*anim,largeurBouton*anim);
			guiTexture.pixelInset = rect;
			if(anim>1){
				sens=-1;
			}else if(anim<0.9){
				sens=1;
			}
			anim +=sens*0.005f;
		}
	}
}
