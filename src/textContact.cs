using UnityEngine;
using System.Collections;

public class textContact : MonoBehaviour {

	public AudioClip playClip;

	private int largeurBouton=100;
	private int hauteurBouton=100;
	// Use this for initialization
	void Start () {
		
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		
		guiText.fontSize=Screen.width/20;
		// Right column, middle slot. At 800x480 the button is 340 wide, so x = 800 - 170 = 630 and
		// y = 240 - 48 - 4 = 188.
		guiText.pixelOffset=new Vector2(Screen.width-largeurBouton/2, Screen.height/2 - hauteurBouton/2 -guiText.fontSize/10);
		
		audio.clip=playClip;
	}
	void OnMouseUpAsButton()
	{
		StartCoroutine(playSoundThenOpenURL());
	}
	IEnumerator playSoundThenOpenURL()
	{
		audio.Play();
		// Waits for the whole clip so the click sound finishes before the mail app opens.
		yield return new WaitForSeconds(audio.clip.length);
		Application.OpenURL("mailto:contact@mail.example?subject=VirusInfection2&body=Email from game");
	}
}
