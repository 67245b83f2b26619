/*
 * On click, loads scene 8 and saves 8 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata8 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(8);
		PlayerPrefs.SetInt("ratasave",8);
	}
	
	public virtual void Main (){
	}
}
