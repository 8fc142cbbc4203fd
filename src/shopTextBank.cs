/*
 * Shows the "bank" value as "Cash  $" plus the amount, re-read every frame so purchases appear at
 * once.
 */
using UnityEngine;

public class shopTextBank : MonoBehaviour {

    int argentBank = -1;

	void Start () {
        argentBank = StoredData.getData("bank");
        guiText.fontSize = Screen.width / 16;
        guiText.pixelOffset = new Vector2(Screen.width*0.25f,Screen.height*0.1f);
	}
	
	void Update () {
        argentBank = StoredData.getData("bank");
        guiText.text = "Cash  $" + argentBank;
	}
}
