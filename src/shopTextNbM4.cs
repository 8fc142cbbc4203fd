using UnityEngine;

public class shopTextNbM4 : MonoBehaviour {

	int largeurBouton = 100;
	int hauteurBouton = 100;
	
	// Use this for initialization
	void Start () {
		// At 1920x1080 a button is (int)(1920/2.75) = 698 wide and 1080/3.375 = 320 high.
		largeurBouton = (int)(Screen.width / 2.75f);
		hauteurBouton = (int)(Screen.height / 3.375f);
		
		guiText.fontSize = Screen.width/30;
		// This is the right column: x = 960 + 349 = 1309 and y = 1.85 * 320 = 592 at 1920x1080.
		guiText.pixelOffset = new Vector2(Screen.width/2 + largeurBouton/2, 1.85f * hauteurBouton);
	
	}
	
	// Update is called once per frame
	void Update () {
		guiText.text = "Ammo : " + StoredData.getNbM4();
	}
}
