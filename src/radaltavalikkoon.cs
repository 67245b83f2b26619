using UnityEngine;

/// <summary>
/// Scene 0 serves as the menu. While Escape is held, it asks to load it again every frame.
/// </summary>
[System.Serializable]
public class radaltavalikkoon : MonoBehaviour
{

	public virtual void Start (){
	}
	
	//funktio etta esc avaa rata valikon ruudun.
	public virtual void Update (){
	
		//jos escape nappia painettu avaa level 0
		//value on loadlevlen numero editorissa.
		if (Input.GetKey (KeyCode.Escape))
			Application.LoadLevel (0);
	}
	
	public virtual void Main (){
	}
}
