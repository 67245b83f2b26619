/*
 * On click, loads scene 24 and saves 24 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata24 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(24);
		PlayerPrefs.SetInt("ratasave",24);
	}
	
	public virtual void Main (){
	}
}
