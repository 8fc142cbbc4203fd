/*
 * Places the settings label in the lower left slot. On tap it plays its clip, then loads the
 * Settings scene once the clip's length has passed.
 */
using UnityEngine;
using System.Collections;

public class textSettings : MonoBehaviour {
	public AudioClip son;

	private int largeurBouton=100;
	private int hauteurBouton=100;
	// Use this for initialization
	void Start () {
		largeurBouton=(int)(Screen.width/2.35f);
		hauteurBouton=Screen.height/5;
		
		guiText.fontSize=Screen.width/20;
		guiText.pixelOffset=new Vector2(largeurBouton/2-guiText.fontSize/2, Screen.height/2  -1.5f * hauteurBouton -guiText.fontSize/10);
		
		audio.clip=son;
		// Devices at the lowest quality level with more than 600 MB of memory are raised one
		// level. Passing false raises it without applying expensive changes.
		if (QualitySettings.GetQualityLevel()==0 && SystemInfo.systemMemorySize >600)
		{
			QualitySettings.IncreaseLevel(false);
		}
	}

	void OnMouseUpAsButton()
	{
		StartCoroutine(playSoundThenLoad());
	}

	IEnumerator playSoundThenLoad()
	{
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);
		Application.LoadLevel("Settings");
	}
}
