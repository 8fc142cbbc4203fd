/*
 * Stretches the background texture to full screen size, centred on its object's viewport position.
 */
using UnityEngine;

public class ImageFond : MonoBehaviour {

	void Start () {
		Rect rect = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
		guiTexture.pixelInset = rect;
	}
}
