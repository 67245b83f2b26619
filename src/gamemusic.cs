/*
 * Destroys any MenuMusic object on wake and keeps this object across scene loads.
 */
using UnityEngine;

public class gamemusic : MonoBehaviour {
	
	public void Awake() {
		//Tuhotaan musiikki peliin mennessä
		GameObject music = GameObject.Find ("MenuMusic");
			if (music){
				Destroy(music);
			}
		DontDestroyOnLoad(gameObject);
	}
}
