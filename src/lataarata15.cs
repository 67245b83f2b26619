/*
 * On click, loads scene 15 and saves 15 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata15 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(15);
		PlayerPrefs.SetInt("ratasave",15);
	}
	
	public virtual void Main (){
	}
}
