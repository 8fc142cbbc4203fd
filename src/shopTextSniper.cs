/*
 * Shop entry for weapon 6, priced at 8000, with the same buy-then-toggle flow as the pump entry. A
 * stored sniper value of -1 means not owned. A click with enough in the bank pays, marks it owned
 * with 0 and equips it into arme1. Later clicks clear it from both slots or equip it again. Update
 * mirrors these states as text.
 */
using UnityEngine;

public class shopTextSniper : MonoBehaviour {

	int largeurBouton = 100;
	int hauteurBouton = 100;
	int numeroArme = 6;
	public AudioClip achat;
	public AudioClip equiped;
	
	// Use this for initialization
	void Start () {
		largeurBouton = (int)(Screen.width / 2.75f);
		hauteurBouton = (int)(Screen.height / 3.375f);
		
		guiText.fontSize = Screen.width/20;
		guiText.pixelOffset = new Vector2(largeurBouton/2, 2.67f * hauteurBouton);
	
	}
	
	void OnMouseUpAsButton() {
		int bank = StoredData.getData("bank");
		if(StoredData.getData("sniper") == -1){
			// With less than 8000 the click does nothing and sniper stays -1.
			if(bank >= 8000){
				audio.clip = achat;
				audio.Play();
				StoredData.setData("bank", bank - 8000);
				StoredData.setData("sniper", 0);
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
		// The price takes priority over EQUIPED as long as sniper is -1.
		if(StoredData.getData("sniper") == -1){
			guiText.text = "$8000";
		}else if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme){
			guiText.text = "EQUIPED";
		}else{
			guiText.text = "";
		}
	}
}
