/*
 * Shop button for weapon number 3, sized like the other buttons but placed lower on the screen.
 * Buying it costs 700, and ownership is kept in the "fusilPump" key, where -1 means not bought and
 * 0 means owned.
 */
using UnityEngine;

public class shopBoutonPUMP : MonoBehaviour {
    public AudioClip achat;        // le son play
    public AudioClip equiped;        // le son play
    private int largeurBouton = 100;
    private int hauteurBouton = 100;
    private int numeroArme = 3;

    // Use this for initialization
	void Start () {
	    largeurBouton = (int)(Screen.width/2.75f);
	    hauteurBouton = (int)(Screen.height/3.375f);
	    
	    // Y is 0.75 button heights, one height lower than the 1.75 the M4 and sniper buttons use;
	    // at 1080 pixels tall the 320-pixel button gives y = 240.
	    Rect  pixelRectholdXY = new Rect(0, 0.75f*(hauteurBouton), largeurBouton, hauteurBouton);
		guiTexture.pixelInset = pixelRectholdXY;

		
	}

    void OnMouseUpAsButton()
	{ 
		int bank = StoredData.getData("bank");
		if(StoredData.getData("fusilPump")==-1){
						if (bank>=700){// si on peut acheter ...
							audio.clip=achat;
							audio.Play();

		        StoredData.setData("bank", bank-700);
		        StoredData.setData("fusilPump", 0);
						if (StoredData.getData("arme1")!=0){StoredData.setData("arme2", StoredData.getData("arme1"));}
						StoredData.setData("arme1", numeroArme);
				}
				
			}
			else{
				// Clicking an owned weapon that sits in either slot clears that slot to 0 without
				// sound, so a second click unequips it.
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


	// This check runs every frame, so the tint also changes when another button pushes this weapon
	// out of a slot.
	if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme)//arme a svoir equipé et en rose
		{
			guiTexture.color = new Color(1,0.5f,0.5f,0.5f);//rose
		}
		else{
			guiTexture.color = new Color(0.5f,0.5f,0.5f,0.5f);//gris normal
		}

	}

	}
