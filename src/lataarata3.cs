/*
 * On click, loads scene 3 and saves 3 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata3 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(3);
		PlayerPrefs.SetInt("ratasave",3);
	}
	
	public virtual void Main (){
	}
}
