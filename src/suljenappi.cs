using UnityEngine;

/// <summary>
/// Escape quits here, while radaltavalikkoon uses Escape to go to scene 0.
/// </summary>
[System.Serializable]
public class suljenappi : MonoBehaviour
{

	public virtual void Start (){
	}
	
	//funktio etta esc sulkee sovelluksen.
	public virtual void Update (){
	
		//jos escape nappia painettu suljetaan sovellus.
		if (Input.GetKey (KeyCode.Escape))
			Application.Quit();
	}
	
	public virtual void Main (){
	}
}
