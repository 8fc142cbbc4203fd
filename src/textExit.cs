/*
 * Runs start-up bookkeeping for the menu and lets the player quit by tapping or pressing Escape.
 * Start seeds default saved values on a first run, detected by both the play count and the bank
 * being zero, and otherwise increments the play count. It then calls StoredData.init after either
 * branch.
 */
using UnityEngine;

public class textExit : MonoBehaviour {

	private int largeurBouton=100;
	private int hauteurBouton=100;
	// Use this for initialization
	void Start () {
		
		largeurBouton=(int)(Screen.width/4.6f);
		hauteurBouton=Screen.height/5;

		guiText.fontSize=Screen.width/15;
		// At 800x480 the button height is 96 and the font size 53, giving y = 48 - 26 = 22, near
		// the bottom centre.
		guiText.pixelOffset=new Vector2(Screen.width/2, hauteurBouton/2 - guiText.fontSize/2);
		if (StoredData.getData ("nbPartie")==0 && StoredData.getData("bank")==0)
		{
			InitValeur();
		}
		else
		{
			int nbPartie = StoredData.getData ("nbPartie");
			nbPartie ++;
			StoredData.setData("nbPartie", nbPartie);
		}
		StoredData.init ();
	
	}
	void OnMouseUpAsButton()
	{
		Application.Quit();
	}
	
	void Update()
	{
			// Unity also reports the Android back key as Escape.
			if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
	
	void InitValeur()
	{
		StoredData.setData("nbPartie", 1);
		StoredData.setData("pistol", -1);
		StoredData.setData("mp5", -1);
		StoredData.setData("ak47", -1);
		StoredData.setData("sniper", -1);
		StoredData.setData("fusilPump", -1);
		StoredData.setData("m4", -1);
		StoredData.setData("deagle", -1);
		StoredData.setData("nbpistol", 50);
		StoredData.setData("nbDeagle", 50);
		StoredData.setData("nbmp5", 30);
		StoredData.setData("nbak47", 30);
		StoredData.setData("nbsniper", 5);
		StoredData.setData("nbsniperBlaser", 5);
		StoredData.setData("nbfusilPump", 10);
		StoredData.setData("nbm4", 50);
		StoredData.setData("bank", 500);
		StoredData.setData("nbzombieTotal", 0);
		StoredData.setData("level",0);
		StoredData.setData("arme1",2);
		StoredData.setData("arme2",0);
		StoredData.setData("freeApp",0);
		// Screens 1000 wide or less get no aimSpeed value. Above 2000, the second check overrides
		// 3 with 2.
		if (Screen.width>1000)
		{
		StoredData.setData("aimSpeed", 3);
		}
		if (Screen.width>2000)
		{
		StoredData.setData("aimSpeed", 2);
		}
		StoredData.setData("sound",1);
		StoredData.setData("niveaumax",1);
		// PlayerPrefs.Save writes pending PlayerPrefs changes to disk.
		PlayerPrefs.Save();
	}
}
