/*
 * Shop tile that buys or toggles the AK47, weapon number 5, through values kept in StoredData.
 * While the "ak47" entry is -1, a click buys the weapon for 4000 from "bank", sets the entry to 0
 * and equips it. Once it is owned, a click unequips it if "arme1" or "arme2" holds 5, and
 * otherwise equips it again. Equipping writes "arme1" and first moves any nonzero old "arme1" into
 * "arme2", so the old "arme2" is lost. Update tints the tile every frame from those two slots.
 */
using UnityEngine;

public class shopBoutonAK47 : MonoBehaviour
{

    public AudioClip achat, equiped;
    int largeurBouton = 100, hauteurBouton = 100, numeroArme = 5;
    void Start()
    {
        largeurBouton = (int)(Screen.width / 2.75f);
        hauteurBouton = (int)(Screen.height / 3.375f);
        // Upper-left cell. On a 675 px tall screen the height is 200 and y is 350.
        Rect pos = new Rect(0, (1.75f) * hauteurBouton, largeurBouton, hauteurBouton);
        guiTexture.pixelInset = pos;
    }
    void OnMouseUpAsButton()
    {
        int bankData = StoredData.getData("bank");
        if (StoredData.getData("ak47") == -1)
        {
            if (bankData >= 4000)
            {
                audio.clip = achat;
                audio.Play();
                StoredData.setData("bank", bankData - 4000);
                StoredData.setData("ak47", 0);
                if (StoredData.getData("arme1") != 0)
                {
                    StoredData.setData("arme2", StoredData.getData("arme1"));
                }
                StoredData.setData("arme1", numeroArme);
            }
        }
        else
        {
            // Unequipping writes 0 to each slot that holds 5 and plays no sound.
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
            // The reddish tint marks the weapon as equipped; the grey one marks it as not
            // equipped.
            guiTexture.color = new Color(1F, 0.5F, 0.5F, 0.5F);
        }
        else
        {
            guiTexture.color = new Color(0.5F, 0.5F, 0.5F, 0.5F);
        }
    }
}
