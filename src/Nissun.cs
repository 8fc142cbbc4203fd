/*
 * Clickable GUI text: once StoredData.getNiveauMax() exceeds 2, a click stores level 3, plays the
 * clip and loads the Loading scene; the text stays black while that threshold is unmet.
 */
using UnityEngine;
using System.Collections;

public class Nissun : MonoBehaviour {
	public AudioClip playClip;
	// Use this for initialization
	void Start () {
		audio.clip = playClip;
		guiText.fontSize = Screen.width / 20;
		guiText.pixelOffset = new Vector2(Screen.width * 640 / 800, Screen.height * 392/480);
		if(StoredData.getNiveauMax() < 3)
		{
			guiText.color = Color.black;
		}
	}
	
	void OnMouseUpAsButton() {
		if(StoredData.getNiveauMax() > 2)
		{
			StartCoroutine(playSoundThenLoad());
		}
	}

	IEnumerator playSoundThenLoad()
	{
		StoredData.setNiveau(3);
		audio.Play();
		// Waiting the clip's length lets the sound finish before the scene changes.
		yield return new WaitForSeconds(audio.clip.length);
		Application.LoadLevel("Loading");
	}
}
