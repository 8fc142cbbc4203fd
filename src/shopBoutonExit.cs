/*
 * Button a third of the screen wide, centred on 75% of the width at y 0; on a 1200 px wide screen,
 * x = 900 - 200 = 700.
 */
using UnityEngine;

public class shopBoutonExit : MonoBehaviour {

    public AudioClip playClip;
    int largeurBouton = 100, hauteurBouton = 100;

    // Use this for initialization
    void Start () {
        largeurBouton = (int)(Screen.width / 3f);
        hauteurBouton = (Screen.height / 5);
        Rect pos = new Rect((Screen.width*0.75f)-largeurBouton/2, 0, largeurBouton, hauteurBouton);
        guiTexture.pixelInset = pos;
        audio.clip = playClip;
    }
}
