/*
 * Places the shop label in the middle slot of the left column, at (150, 188) at 800x480. On tap it
 * plays its clip, waits for the clip's length, then loads the ShopSingle scene.
 */
using UnityEngine;
using System.Collections;

public class textShop : MonoBehaviour {

	public AudioClip son;

	private int largeurBouton=100;
	private int hauteurBouton=100;
	// Use this for initialization
	void Start () {
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		
		guiText.fontSize=Screen.width/20;
		guiText.pixelOffset=new Vector2(largeurBouton/2-guiText.fontSize/2, Screen.height/2 - hauteurBouton/2 -guiText.fontSize/10);
		
		audio.clip=son;
	}

	void OnMouseUpAsButton()
	{
		StartCoroutine(playSoundThenLoad());
	}

	IEnumerator playSoundThenLoad()
	{
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);
		Application.LoadLevel ("ShopSingle");
	}
}
