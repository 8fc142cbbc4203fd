/*
 * Shop tile for the MP5, weapon number 4. While "mp5" is -1, a click buys it for 3000 from "bank",
 * sets the entry to 0 and equips it. Once it is owned, a click unequips it from whichever of
 * "arme1" and "arme2" holds 4, or equips it again with the equiped sound. Equipping writes "arme1"
 * and first copies a nonzero old "arme1" into "arme2", so slots 5 and 8 become 4 and 5. Update
 * recolours the tile every frame from the slots.
 */
using UnityEngine;

public class shopBoutonMP5 : MonoBehaviour {

    public AudioClip achat, equiped;
    int largeurBouton = 100, hauteurBouton = 100, numeroArme = 4;
    void Start()
    {
        largeurBouton = (int)(Screen.width / 2.75f);
        hauteurBouton = (int)(Screen.height / 3.375f);
        // Lower-left cell. On a 675 px tall screen the height is 200 and y is 150.
        Rect pos = new Rect(0,(0.75f)*hauteurBouton, largeurBouton, hauteurBouton);
        guiTexture.pixelInset = pos;
    }
    void OnMouseUpAsButton()
    {
        int bankData = StoredData.getData("bank");
        if (StoredData.getData("mp5") == -1)
        {
            // When the bank is short, nothing changes and no sound plays.
            if (bankData >= 3000)
            {
                audio.clip = achat;
                audio.Play();
                StoredData.setData("bank", bankData - 3000);
                StoredData.setData("mp5", 0);
                if (StoredData.getData("arme1") != 0)
                {
                    StoredData.setData("arme2", StoredData.getData("arme1"));
                }
                StoredData.setData("arme1", numeroArme);
            }
        }
        else
        {
            // Toggling off writes 0 to each matching slot, with no sound.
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
