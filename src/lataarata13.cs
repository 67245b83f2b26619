/*
 * On click, loads scene 13 and saves 13 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata13 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(13);
		PlayerPrefs.SetInt("ratasave",13);
	}
	
	public virtual void Main (){
	}
}
