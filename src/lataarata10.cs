/*
 * On click, loads scene 10 and saves 10 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata10 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(10);
		PlayerPrefs.SetInt("ratasave",10);
	}
	
	public virtual void Main (){
	}
}
