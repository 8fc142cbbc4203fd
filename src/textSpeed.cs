/*
 * Label over the speed button: a click plays its clip and raises the stored aim speed, and each
 * frame the text names that speed.
 */
using UnityEngine; using System.Collections;public class textSpeed : MonoBehaviour {
	public AudioClip playClip;
	int largeurBouton=100;
	int hauteurBouton=100;
	void Start () {
		largeurBouton = (int)(Screen.width/2.35f);
		hauteurBouton = (Screen.height/5);
		guiText.fontSize = Screen.width/26;
		// At 1280×720 the offset is (1008, 428); x 1008 is the centre of the right button, which
		// spans 736 to 1280.
		guiText.pixelOffset = new Vector2(Screen.width-largeurBouton/2,Screen.height/2+hauteurBouton/2-guiText.fontSize/10);
		audio.clip = playClip;
		
	}
	void OnMouseUpAsButton() {
		audio.Play();
		StoredData.increaseAIMSpeed ();

	}
	/// <summary>
	/// Values 1 to 6 each set a label; any other value leaves the previous text.
	/// </summary>
	void Update () {
		if (StoredData.getAIMSpeed ()==1)
		guiText.text = "aim speed sslow";
		if (StoredData.getAIMSpeed ()==2)
			guiText.text = "aim speed slow";
			if (StoredData.getAIMSpeed ()==3)
			guiText.text = "aim speed medium";
			if (StoredData.getAIMSpeed ()==4)
				guiText.text = "aim speed fast";
				if (StoredData.getAIMSpeed ()==5)
					guiText.text = "aim speed vfast";
					if (StoredData.getAIMSpeed ()==6)
						guiText.text = "aim speed vvfast";
	}
}
