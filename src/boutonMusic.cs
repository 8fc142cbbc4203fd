/*
 * Has an empty Start and Update, so it adds no behaviour at runtime.
 */
using UnityEngine; using System.Collections;public class boutonMusic : MonoBehaviour {

	
	
	void Start () {
		
	}
	
	void Update () {
	
	}
}
