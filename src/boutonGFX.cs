/*
 * Left-column button, sized and placed from the screen size, that plays its clip and steps the
 * Unity quality level when released.
 */
using UnityEngine; using System.Collections;public class boutonGFX : MonoBehaviour {
	public AudioClip son;
	int largeurBouton=100;
	int hauteurBouton=100;
	
	void Start () {
		largeurBouton = (int)(Screen.width/2.35f);
		hauteurBouton = (Screen.height/5);
		Rect myrect = new Rect(0,Screen.height/2-hauteurBouton, largeurBouton, hauteurBouton);
		guiTexture.pixelInset = myrect;
		audio.clip = son;
	}

	void OnMouseUpAsButton() {
		audio.Play();

		// Android devices under 600 MB keep their current level.
		if (Application.platform == RuntimePlatform.Android && SystemInfo.systemMemorySize<600)
		{}
		else{
			// Levels go 0→1→2→0, but with 600 MB or less level 1 returns to 0.
			if( QualitySettings.GetQualityLevel()==0)
			{
				QualitySettings.SetQualityLevel(1);
			}
			else if( QualitySettings.GetQualityLevel()==1 && SystemInfo.systemMemorySize>600)
			{
				QualitySettings.SetQualityLevel(2);
			}
			else
				QualitySettings.SetQualityLevel(0);
		}

	}

	
}
