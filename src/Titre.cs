using UnityEngine;

public class Titre : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Integer maths. On an 800 px tall screen the offset is 400 - 60 = 340.
		guiText.pixelOffset = new Vector2 (0, Screen.height/2 - 30*Screen.height/400);
		guiText.fontSize = Screen.width / 7;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
