/*
 * Label over the quality button: it repeats that button's click logic, and each frame it shows the
 * current level as LOW, MID or HIGH.
 */
using UnityEngine; using System.Collections;public class textGFX : MonoBehaviour {
	public AudioClip son;
	int largeurBouton=100;
	int hauteurBouton=100;
	void Start () {
		largeurBouton = (int)(Screen.width/2.35f);
		hauteurBouton = (Screen.height/5);
		guiText.fontSize = Screen.width/26;
		// At 1280×720 the button is 544 wide and 144 high, the font is 49 and the offset is (248,
		// 284), near the centre of boutonGFX's rect.
		guiText.pixelOffset = new Vector2(largeurBouton/2-guiText.fontSize/2,Screen.height/2-hauteurBouton/2-guiText.fontSize/10);
		audio.clip = son;
	}

	void OnMouseUpAsButton() {
		audio.Play();

		if (Application.platform == RuntimePlatform.Android && SystemInfo.systemMemorySize<600)
		{}
		else{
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
	/// <summary>
	/// Any level above 1 reads as HIGH.
	/// </summary>
	void Update () {
		if( QualitySettings.GetQualityLevel()==0)
		{
			guiText.text="GFX LOW";
		}
		else if( QualitySettings.GetQualityLevel()==1)
		{
			guiText.text="GFX MID";
		}
		else
			guiText.text="GFX HIGH";
	}
}
