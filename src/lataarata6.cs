/*
 * On click, loads scene 6 and saves 6 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata6 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(6);
		PlayerPrefs.SetInt("ratasave",6);
	}
	
	public virtual void Main (){
	}
}
