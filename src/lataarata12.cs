/*
 * On click, loads scene 12 and saves 12 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata12 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(12);
		PlayerPrefs.SetInt("ratasave",12);
	}
	
	public virtual void Main (){
	}
}
