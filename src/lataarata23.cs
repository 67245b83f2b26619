/*
 * On click, loads scene 23 and saves 23 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata23 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(23);
		PlayerPrefs.SetInt("ratasave",23);
	}
	
	public virtual void Main (){
	}
}
