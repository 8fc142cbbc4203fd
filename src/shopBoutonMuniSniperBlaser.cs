/*
 * Narrow tile to the right of the lower-left cell. Each click that can afford it spends 100 from
 * "bank" and calls StoredData.buyNbSniperBlaser, with no ownership check, so every such click buys
 * again.
 */
using UnityEngine;

public class shopBoutonMuniSniperBlaser : MonoBehaviour {

    public AudioClip playClip;
    int largeurBouton = 100, hauteurBouton = 100;
    void Start()
    {
        largeurBouton = (int)(Screen.width / 2.75f);
        hauteurBouton = (int)(Screen.height / 3.375f);
        // The width is 40% of a normal tile.
        Rect pos = new Rect(largeurBouton , (0.75f)*hauteurBouton , (largeurBouton/2.5f), hauteurBouton);
        guiTexture.pixelInset = pos;
    }
    void OnMouseUpAsButton()
    {
        int bankData = StoredData.getData("bank");
        if (bankData >= 100)
        {
            audio.clip = playClip;
            audio.Play();
            StoredData.setData("bank", bankData - 100);
            StoredData.buyNbSniperBlaser();
        }
    }
}
