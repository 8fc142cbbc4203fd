/*
 * Map marker for level 3. It stays black while the highest level is below 3. Once unlocked it
 * pulses, and a release stores level 3, plays the clip and then loads Loading.
 */
using System.Collections;
using UnityEngine;
public class PointNissun : MonoBehaviour {
	public AudioClip playClip;
	void Start() {
		audio.clip = playClip;
		largeurBouton = Screen.width/10;
		Rect rect = new Rect(Screen.width*600/800,Screen.height*315/480,largeurBouton,largeurBouton);
		guiTexture.pixelInset = rect;		
		if(StoredData.getNiveauMax()<3){
			guiTexture.color=Color.black;
		}
	}
	
	void OnMouseUpAsButton () {
		if(StoredData.getNiveauMax()>2){
			StartCoroutine(playSoundThenLoad());
		}
	}
	
 	IEnumerator playSoundThenLoad() {
		StoredData.setNiveau(3);
		audio.Play();
		yield return new WaitForSeconds (audio.clip.length);
		Application.LoadLevel("Loading");
	}
		int largeurBouton=100;
		int sens=-1;
		float anim=1;
	void Update(){
		// Update only resizes once the level is unlocked, so a locked marker keeps the size set in
		// Start and its black tint.
		if(StoredData.getNiveauMax()>2){
			Rect rect = new Rect(Screen.width*600/800,Screen.height*315/480,largeurBouton*anim,largeurBouton*anim);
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
