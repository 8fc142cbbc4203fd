/*
 * Text label for level 7, drawn black while the highest level is below 7. A release stores level
 * 7, plays the clip and loads Loading, but only when freeApp is above 0 or debug mode is on.
 */
using System.Collections;
using UnityEngine;
public class Subari : MonoBehaviour {
	public AudioClip playClip;
	void Start() {
		audio.clip = playClip;
		guiText.fontSize = Screen.width/20;
		guiText.pixelOffset = new Vector2(Screen.width*710/800,Screen.height*258/480);
		if(StoredData.getNiveauMax()<7){
			guiText.color=Color.black;
		}
	}
	
	void OnMouseUpAsButton () {
		if(StoredData.getNiveauMax()>6){
			if(StoredData.getData("freeApp")>0||StoredData.getDebug()){
			StartCoroutine(playSoundThenLoad());
			}
		}
	}
	
 	IEnumerator playSoundThenLoad() {
		StoredData.setNiveau(7);
		audio.Play();
		yield return new WaitForSeconds (audio.clip.length);
		Application.LoadLevel("Loading");
	}
}
