/*
 * On click, loads scene 9 and saves 9 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata9 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(9);
		PlayerPrefs.SetInt("ratasave",9);
	}
	
	public virtual void Main (){
	}
}
