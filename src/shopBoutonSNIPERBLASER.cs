/*
 * Shop tile for the sniper blaser, weapon number 8, in the lower-left cell at x 0 and y 0.75 tile
 * heights. While "nbsniperBlaser" is -1, a click buys it for 700 from "bank", sets that entry to 0
 * and equips it. Later clicks remove 8 from both slots if either slot holds it, or put it back in
 * "arme1". Equipping copies a nonzero old "arme1" into "arme2" and drops the previous "arme2".
 * Update tints the tile reddish whenever either slot holds 8.
 */
using UnityEngine;

public class shopBoutonSNIPERBLASER : MonoBehaviour {

    public AudioClip achat,equiped;
    int largeurBouton = 100, hauteurBouton = 100, numeroArme = 8;
    void Start()
    {
        largeurBouton = (int)(Screen.width / 2.75f);
        hauteurBouton = (int)(Screen.height / 3.375f);
        Rect pos = new Rect(0, (0.75f) * hauteurBouton, largeurBouton, hauteurBouton);
        guiTexture.pixelInset = pos;
    }
    void OnMouseUpAsButton()
    {
        int bankData = StoredData.getData("bank");
        // Only the exact value -1 counts as not owned; any other value, including 0 after a
        // purchase, leads to the equip toggle.
        if (StoredData.getData("nbsniperBlaser") == -1)
        {
            if (bankData >= 700)
            {
                audio.clip = achat;
                audio.Play();
                StoredData.setData("bank", bankData - 700);
                StoredData.setData("nbsniperBlaser", 0);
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
