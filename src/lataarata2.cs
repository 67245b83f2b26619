/*
 * On click, loads scene 2 and saves 2 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata2 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(2);
		PlayerPrefs.SetInt("ratasave",2);
	}
	
	public virtual void Main (){
	}
}
