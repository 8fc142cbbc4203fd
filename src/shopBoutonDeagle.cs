/*
 * Shop tile for the Deagle, weapon number 8, in the upper-right cell: x is half the screen width
 * and y is 1.75 tile heights. While "deagle" is below 1, a click costs 3000 from "bank", sets the
 * entry to 1 and equips the weapon. Once it is owned, clicks either remove it from both slots or
 * put it back in "arme1". Equipping first shifts a nonzero "arme1" into "arme2", so slots 4 and 5
 * become 8 and 4. Update tints the tile reddish while either slot holds 8.
 */
using UnityEngine;

public class shopBoutonDeagle : MonoBehaviour {

    public AudioClip achat, equiped;
    int largeurBouton = 100, hauteurBouton = 100, numeroArme = 8;
    void Start()
    {
        largeurBouton = (int)(Screen.width / 2.75f);
        hauteurBouton = (int)(Screen.height / 3.375f);
        Rect pos = new Rect(Screen.width / 2, (1.75f) * hauteurBouton, largeurBouton, hauteurBouton);
        guiTexture.pixelInset = pos;
    }
    void OnMouseUpAsButton()
    {
        int bankData = StoredData.getData("bank");
        if (StoredData.getData("deagle") < 1)
        {
            // With less than 3000 in the bank, the click changes nothing and plays no sound.
            if (bankData >= 3000)
            {
                audio.clip = achat;
                audio.Play();
                StoredData.setData("bank", bankData - 3000);
                StoredData.setData("deagle", 1);
                if (StoredData.getData("arme1") != 0)
                {
                    StoredData.setData("arme2", StoredData.getData("arme1"));
                }
                StoredData.setData("arme1", numeroArme);
            }
        }
        else
        {
            if (StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme)
            {
                if (StoredData.getData("arme1") == numeroArme)
                {
                    StoredData.setData("arme1", 0);
                }
                if (StoredData.getData("arme2") == numeroArme)
                {
                    StoredData.setData("arme2", 0);
                }
            }
            else
            {
                audio.clip = equiped;
                audio.Play();
                if (StoredData.getData("arme1") != 0)
                {
                    StoredData.setData("arme2", StoredData.getData("arme1"));
                }
                StoredData.setData("arme1", numeroArme);
            }
        }
    }
    void Update()
    {
        if (StoredData.getData("arme1") == numeroArme || StoredData.getData("arme2") == numeroArme)
        {
            guiTexture.color = new Color(1F, 0.5F, 0.5F, 0.5F);
        }
        else
        {
            guiTexture.color = new Color(0.5F, 0.5F, 0.5F, 0.5F);
        }
    }
}
