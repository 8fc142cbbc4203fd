/*
 * Places a social link label in the right column. On tap it plays its clip, then opens a web page.
 */
using UnityEngine;
using System.Collections;

public class textFacebook : MonoBehaviour {

	public AudioClip playClip;

	private int largeurBouton=100;
	private int hauteurBouton=100;
	// Use this for initialization
	void Start () {
		
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		
		guiText.fontSize=Screen.width/20;
		// Same column as contact, mirrored above the middle. At 800x480, y = 240 + 48 - 4 = 284.
		guiText.pixelOffset=new Vector2(Screen.width-largeurBouton/2, Screen.height/2 + hauteurBouton/2 -guiText.fontSize/10);
		
		audio.clip=playClip;
	}
	void OnMouseUpAsButton()
	{
		StartCoroutine(playSoundThenOpenURL());
	}
	
	/// <summary>
	/// Waiting for the clip's length lets the sound finish before the URL is opened.
	/// </summary>
	IEnumerator playSoundThenOpenURL()
	{
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);
		Application.OpenURL("https://www.facebook.com/virusinfection2");
	}
}
