/*
 * On click, loads scene 16 and saves 16 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata16 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(16);
		PlayerPrefs.SetInt("ratasave",16);
	}
	
	public virtual void Main (){
	}
}
