/*
 * Top-left readout refreshed four times a second with the frame rate, the main camera's far clip,
 * the screen dpi and the system memory.
 */
using UnityEngine; using System.Collections;public class textStats : MonoBehaviour {
	
	float frameCount;
	float dt;
	float fps;
	float updateRate=4f;

	void Start(){
		if(!guiText){
			Debug.Log("UtilityFramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		guiText.fontSize = Screen.width/30;
	}
	void Update() {
		frameCount++;
		dt += Time.deltaTime;
		if (dt > 1.0/updateRate)
		{
			fps = frameCount/dt ;
			frameCount = 0;
			// Subtracting the interval keeps any overshoot: 16 frames in 0.26 s give about 62 fps
			// and leave dt at 0.01.
			dt -= 1.0f/updateRate;
			guiText.text = string.Format("{0:F0}/{1:F0}/{2:F0}/{3:N0}", fps,Camera.main.farClipPlane,Screen.dpi, SystemInfo.systemMemorySize);
			guiText.pixelOffset = new Vector2(5,Screen.height);
			
		}
	}
}
