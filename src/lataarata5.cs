/*
 * On click, loads scene 5 and saves 5 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata5 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(5);
		PlayerPrefs.SetInt("ratasave",5);
	}
	
	public virtual void Main (){
	}
}
