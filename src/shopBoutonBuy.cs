/*
 * Button that quits the application on click, about 22% by 20% of the screen, placed from 52.5%
 * across.
 */
using UnityEngine;

public class shopBoutonBuy : MonoBehaviour {
    int largeurBouton = 100, hauteurBouton = 100;

    void Start()
    {
        largeurBouton = (int)(Screen.width / 4.6f);
        hauteurBouton = (Screen.height / 5);
        Rect pos = new Rect((Screen.width / 2) * 1.05f, 0, largeurBouton, hauteurBouton);
        guiTexture.pixelInset = pos;
    }
    void OnMouseUpAsButton()
    {
        Application.Quit();
    }
}
