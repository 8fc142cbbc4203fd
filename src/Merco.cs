/*
 * Clickable GUI text: when StoredData.getNiveauMax() exceeds 5 and freeApp data is positive or
 * debug is set, a click stores level 6, plays the clip, then loads the Loading scene.
 */
using UnityEngine;
using System.Collections;

public class Merco : MonoBehaviour {
	public AudioClip playClip;
	// Use this for initialization
	void Start () {
		audio.clip = playClip;
		guiText.fontSize = Screen.width / 20;
		// Position scales from an 800x480 layout, e.g. 387/800 of the screen width.
		guiText.pixelOffset = new Vector2(Screen.width * 387 / 800, Screen.height * 345/480);
		if(StoredData.getNiveauMax() < 6)
		{
			guiText.color = Color.black;
		}
	}
	
	void OnMouseUpAsButton() {
		if(StoredData.getNiveauMax() > 5)
		{
			if(StoredData.getData("freeApp") > 0 || StoredData.getDebug())
			{
				StartCoroutine(playSoundThenLoad());
			}
		}
	}

	IEnumerator playSoundThenLoad()
	{
		StoredData.setNiveau(6);
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);
		Application.LoadLevel("Loading");
	}
}
