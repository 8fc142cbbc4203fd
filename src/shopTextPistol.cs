/*
 * Toggles whether weapon number 2 is held in one of the two stored slots, arme1 and arme2. A click
 * removes it from whichever slot holds it. Otherwise the click plays a clip, puts the weapon in
 * arme1 and moves arme1's previous weapon to arme2. Update shows EQUIPED each frame while either
 * slot holds it.
 */
using UnityEngine;

public class shopTextPistol : MonoBehaviour {

	int largeurBouton = 100;
	int hauteurBouton = 100;
	int numeroArme = 2;
	public AudioClip equiped;
	
	// Use this for initialization
	void Start () {
		largeurBouton = (int)(Screen.width / 2.75f);
		hauteurBouton = (int)(Screen.height / 3.375f);
		
		guiText.fontSize = Screen.width/20;
		guiText.pixelOffset = new Vector2(largeurBouton/2, 2.67f * hauteurBouton);
	
	}
	
	void OnMouseUpAsButton() {
		if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme){
			if(StoredData.getData("arme1") == numeroArme){
				StoredData.setData("arme1", 0);
			}
			if(StoredData.getData("arme2") == numeroArme){
				StoredData.setData("arme2", 0);
			}
		}else{
			audio.clip = equiped;
			audio.Play();
			// A zero arme1 leaves arme2 as it was; otherwise arme1=3, arme2=6 becomes arme1=2,
			// arme2=3, and 6 is dropped.
			if(StoredData.getData("arme1") != 0){
				StoredData.setData("arme2", StoredData.getData("arme1"));
			}
			StoredData.setData("arme1", numeroArme);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme){
			guiText.text = "EQUIPED";
		}else{
			guiText.text = "";
		}
	}
}
