/*
 * On click, loads scene 11 and saves 11 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata11 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(11);
		PlayerPrefs.SetInt("ratasave",11);
	}
	
	public virtual void Main (){
	}
}
