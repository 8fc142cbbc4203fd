/*
 * Runs the shop button for weapon number 7 on a GUITexture. Start sizes and places it from the
 * screen size. A click buys the weapon or moves it in or out of the StoredData slots
 * "arme1"/"arme2", and Update tints it pink while either slot holds it.
 */
using UnityEngine;

public class shopBoutonM4 : MonoBehaviour {
	public AudioClip achat;        // le son play
	public AudioClip equiped;        // le son play
    private int largeurBouton = 100;
    private int hauteurBouton = 100;
    private int numeroArme = 7;

 	// Use this for initialization
	void Start () {
	    // On a 1920x1080 screen this gives a 698 by 320 button, with x at Screen.width/2 by
	    // integer division (960) and y at 1.75 times the height (560).
	    largeurBouton = (int)(Screen.width/2.75f);
	    hauteurBouton = (int)(Screen.height/3.375f);
	    
	    Rect  pixelRectholdXY = new Rect(Screen.width/2, 1.75f*(hauteurBouton), largeurBouton, hauteurBouton);
		guiTexture.pixelInset = pixelRectholdXY;

		
	}

    void OnMouseUpAsButton()
	{ 
	int bank = StoredData.getData("bank");
	// Any negative "m4" value counts as not owned; with less than 5000 in "bank" the click does
	// nothing.
	if(StoredData.getData("m4")<0){
	    if (bank>=5000){// si on peut acheter ...
			audio.clip=achat;
			audio.Play();
            StoredData.setData("bank", bank-5000);
            StoredData.setData("m4", 0);
            // The current "arme1" moves to "arme2" unless the first slot is empty (0), so whatever
            // "arme2" held before is replaced.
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

		if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme)//arme a svoir equipé et en rose
		{
			guiTexture.color = new Color(1,0.5f,0.5f,0.5f);//rose
		}
		else{
			guiTexture.color = new Color(0.5f,0.5f,0.5f,0.5f);//gris normal
		}

	}

	}
