/*
 * Behaves like the purchase label but sits in the lower right slot, at (630, 92) at 800x480. It is
 * shown only while freeApp is below 1, sets the shared remove-ads flag on tap, and destroys itself
 * once freeApp is positive.
 */
using UnityEngine;

public class textRemoveAds : MonoBehaviour {

	public AudioClip son;

	private int largeurBouton=100;
	private int hauteurBouton=100;
	// Use this for initialization
	void Start () {
		if (StoredData.getData ("freeApp") <1)
		{
			largeurBouton=(int)(Screen.width/2.35f);
			hauteurBouton=Screen.height/5;
			
			guiText.fontSize=Screen.width/20;
			guiText.pixelOffset=new Vector2(Screen.width-largeurBouton/2, Screen.height/2  -1.5f * hauteurBouton -guiText.fontSize/10);
			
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
