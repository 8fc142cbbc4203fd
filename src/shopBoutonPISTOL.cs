using UnityEngine;

public class shopBoutonPISTOL : MonoBehaviour {
	public AudioClip equiped;        // le son play
    private int largeurBouton = 100;
    private int hauteurBouton = 100;
    private int numeroArme = 2;

    // Use this for initialization
	void Start () {
	    largeurBouton = (int)(Screen.width/2.75f);
	    hauteurBouton = (int)(Screen.height/3.375f);
	    
	    // x is 0, so this button is on the left. y is 1.75 button heights, e.g. 560 px when the
	    // height is 320.
	    Rect  pixelRectholdXY = new Rect(0, 1.75f*(hauteurBouton), largeurBouton, hauteurBouton);
		guiTexture.pixelInset = pixelRectholdXY;

		
	}

    /// <summary>
    /// There is no price or ownership check, so the pistol can always be equipped.
    /// </summary>
    void OnMouseUpAsButton()
	{ 
			if(StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme)//deja equipé
			{
				// Each slot is tested on its own, so the weapon is cleared from both slots if it
				// is in both. Unequipping plays no sound.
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
