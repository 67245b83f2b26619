/*
 * On click, loads scene 14 and saves 14 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata14 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(14);
		PlayerPrefs.SetInt("ratasave",14);
	}
	
	public virtual void Main (){
	}
}
