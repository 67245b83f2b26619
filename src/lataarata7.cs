/*
 * On click, loads scene 7 and saves 7 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata7 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(7);
		PlayerPrefs.SetInt("ratasave",7);
	}
	
	public virtual void Main (){
	}
}
