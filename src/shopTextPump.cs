/*
 * Shop entry for weapon 3 that first sells it, then toggles whether it is equipped. A stored
 * fusilPump of -1 means not owned. In that state, a click with at least 700 in the bank charges
 * 700, sets fusilPump to 0 and equips the weapon. Once it is owned, clicks unequip or equip it
 * through the slots arme1 and arme2. Update shows the price, EQUIPED or nothing.
 */
using UnityEngine;

public class shopTextPump : MonoBehaviour {

	int largeurBouton = 100;
	int hauteurBouton = 100;
	int numeroArme = 3;
	public AudioClip achat;
	public AudioClip equiped;
	
	// Use this for initialization
	void Start () {
		largeurBouton = (int)(Screen.width / 2.75f);
		hauteurBouton = (int)(Screen.height / 3.375f);
		
		guiText.fontSize = Screen.width/20;
		guiText.pixelOffset = new Vector2(largeurBouton/2, 1.67f * hauteurBouton);
	
	}
	
	void OnMouseUpAsButton() {
		int bank = StoredData.getData("bank");
		if(StoredData.getData("fusilPump") == -1){
			if(bank >= 700){
				audio.clip = achat;
				audio.Play();
				StoredData.setData("bank", bank - 700);
				StoredData.setData("fusilPump", 0);
				// Buying also equips: with arme1=2 and arme2=6, this yields arme1=3 and arme2=2.
				if(StoredData.getData("arme1") != 0){
					StoredData.setData("arme2", StoredData.getData("arme1"));
				}
				StoredData.setData("arme1", numeroArme);
			}
		}else if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme){
			if(StoredData.getData("arme1") == numeroArme){
				StoredData.setData("arme1", 0);
			}
			if(StoredData.getData("arme2") == numeroArme){
				StoredData.setData("arme2", 0);
			}
		}else{
			audio.clip = equiped;
			audio.Play();
			if(StoredData.getData("arme1") != 0){
				StoredData.setData("arme2", StoredData.getData("arme1"));
			}
			StoredData.setData("arme1", numeroArme);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Ownership is checked first, so an unowned weapon shows its price even if a slot holds 3.
		if(StoredData.getData("fusilPump") == -1){
			guiText.text = "$700";
		}else if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme){
			guiText.text = "EQUIPED";
		}else{
			guiText.text = "";
		}
	}
}
