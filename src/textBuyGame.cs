/*
 * Places a purchase label for players whose freeApp value is below 1. Tapping it plays a sound and
 * sets a shared static flag, and the label destroys itself as soon as freeApp becomes positive.
 */
using UnityEngine;

public class textBuyGame : MonoBehaviour {

	public AudioClip son;

	private int largeurBouton=100;
	private int hauteurBouton=100;
	// Use this for initialization
	void Start () {
		if (StoredData.getData ("freeApp") <1)
		{
			guiText.fontSize=Screen.width/20;
			guiText.pixelOffset=new Vector2(516*Screen.width/800,102*Screen.height/480);
			
			audio.clip=son;
		}
		else
		{
			Destroy(gameObject);
		}
	}
	void OnMouseUpAsButton()
	{
		audio.Play();
		StoredData.clickRemoveAd=true;
	}
	// Update is called once per frame
	void Update () {
		if (StoredData.getData("freeApp")>0)
		{
			Destroy(gameObject);
		}
	}
}
