/*
 * Shop button for weapon number 6, placed at the left edge, 1.75 button heights up. It costs 8000
 * from "bank" and records ownership in "sniper" (-1 means not bought). Otherwise it acts like the
 * other shop buttons.
 */
using UnityEngine;

public class shopBoutonSNIPER : MonoBehaviour {
	public AudioClip achat;        // le son play
		public AudioClip equiped;        // le son play
    private int largeurBouton = 100;
    private int hauteurBouton = 100;
    private int numeroArme = 6;

 	// Use this for initialization
	void Start () {
	    largeurBouton = (int)(Screen.width/2.75f);
	    hauteurBouton = (int)(Screen.height/3.375f);
	    
	    Rect  pixelRectholdXY = new Rect(0, 1.75f*(hauteurBouton), largeurBouton, hauteurBouton);
		guiTexture.pixelInset = pixelRectholdXY;

		
	}

    void OnMouseUpAsButton()
	{ 
	int bank = StoredData.getData("bank");
	// Only exactly -1 counts as not owned; with less than 8000 in the bank nothing happens and no
	// sound plays.
	if(StoredData.getData("sniper")==-1){
	    if (bank>=8000){// si on peut acheter ...
			audio.clip=achat;
			audio.Play();
            StoredData.setData("bank", bank-8000);
            StoredData.setData("sniper", 0);
            // Example: with arme1=2 and arme2=3, buying gives arme1=6 and arme2=2, so weapon 3
            // leaves the slots.
            if (StoredData.getData("arme1")!=0){StoredData.setData("arme2", StoredData.getData("arme1"));}
			StoredData.setData("arme1", numeroArme);
		}
		
	}
	else{
		if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme)//deja equipé
		{
			if(StoredData.getData("arme1") == numeroArme){StoredData.setData("arme1", 0);}
			if(StoredData.getData("arme2") == numeroArme){StoredData.setData("arme2", 0);}

		}
		else
		{
			audio.clip=equiped;//... sinon
			audio.Play();
			if (StoredData.getData("arme1")!=0){StoredData.setData("arme2", StoredData.getData("arme1"));}
			StoredData.setData("arme1", numeroArme);
		}
		
 	}

	}
    // Update is called once per frame
	void Update () {

// Pink (1,0.5,0.5) at half alpha marks an equipped weapon; grey at the same alpha marks the rest.
if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme)//arme a svoir equipé et en rose
		{
			guiTexture.color = new Color(1,0.5f,0.5f,0.5f);//rose
		}
		else{
			guiTexture.color = new Color(0.5f,0.5f,0.5f,0.5f);//gris normal
		}

	}

	}
