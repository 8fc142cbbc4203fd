using UnityEngine;

public class shopTextNbPump : MonoBehaviour {

	int largeurBouton = 100;
	int hauteurBouton = 100;
	
	// Use this for initialization
	void Start () {
		largeurBouton = (int)(Screen.width / 2.75f);
		hauteurBouton = (int)(Screen.height / 3.375f);
		
		guiText.fontSize = Screen.width/30;
		// This is the left column, lower row, 0.85 button heights up (272 at 1080 high).
		guiText.pixelOffset = new Vector2(largeurBouton/2, 0.85f * hauteurBouton);
	
	}
	
	// Update is called once per frame
	void Update () {
		// The label is rebuilt every frame, so a purchase shows at once.
		guiText.text = "Ammo : " + StoredData.getNbFusilPump();
	}
}
