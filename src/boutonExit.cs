/*
 * Exit button at the lower right that quits on release or on Escape. Its Start also counts
 * launches, writes default save values on a first run and then calls StoredData.init.
 */
using UnityEngine;

public class boutonExit : MonoBehaviour {
	
	void Start () {
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		Rect rect = new Rect(Screen.width-largeurBouton,0,largeurBouton,hauteurBouton);
		guiTexture.pixelInset = rect;
		
		
		// Both values at zero counts as a fresh save; InitValeur sets nbPartie to 1, so later
		// starts take the else branch and count up 2, 3 and so on.
		if(StoredData.getData("nbPartie")==0&&StoredData.getData("bank")==0){
			InitValeur();
		}else{
			int nbPartie =StoredData.getData("nbPartie");
			nbPartie++;
			StoredData.setData("nbPartie",nbPartie);
		}
		StoredData.init();
		
	}
	
	int largeurBouton=100;
	int hauteurBouton=100;
	void OnMouseUpAsButton () {
			Application.Quit();
	}
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
	void InitValeur(){
		StoredData.setData("nbPartie",1);
		StoredData.setData("pistol",-1);
		StoredData.setData("mp5",-1);
		StoredData.setData("ak47",-1);
		StoredData.setData("sniper",-1);
		StoredData.setData("fusilPump",-1);
		StoredData.setData("m4",-1);
		StoredData.setData("deagle",-1);
		StoredData.setData("nbpistol",50);
		StoredData.setData("nbDeagle",50);
		StoredData.setData("nbmp5",30);
		StoredData.setData("nbak47",30);
		StoredData.setData("nbsniper",5);
		StoredData.setData("nbsniperBlaser",5);
		StoredData.setData("nbfusilPump",10);
		StoredData.setData("nbm4",50);
		StoredData.setData("bank",500);
		StoredData.setData("nbzombieTotal",0);
		StoredData.setData("level",0);
		StoredData.setData("arme1",2);
		StoredData.setData("arme2",0);
		// Order matters: above 2000 px both tests pass and the later one wins (2560 → 3, then 2);
		// at 1000 px or less aimSpeed is not written here.
		if(Screen.width>1000){
			StoredData.setData("aimSpeed",3);
		}
		if(Screen.width>2000){
			StoredData.setData("aimSpeed",2);
		}
		StoredData.setData("sound",1);
		StoredData.setData("niveaumax",1);
		PlayerPrefs.Save();		

	}
}
