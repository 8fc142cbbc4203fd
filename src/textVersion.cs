/*
 * Top-left label that appends system memory in MB and the CPU count to its existing text, once, at
 * start.
 */
using UnityEngine; using System.Collections;public class textVersion : MonoBehaviour {
	void Start () {
		
		guiText.fontSize = Screen.height/25;
		guiText.pixelOffset = new Vector2(0,Screen.height*0.98f);
		guiText.text=guiText.text+"     Memory : "+SystemInfo.systemMemorySize+"M     "+SystemInfo.processorCount+"xCPUs";

	}
	
}
