/*
 * On click, loads scene 26 and saves 26 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata26 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(26);
		PlayerPrefs.SetInt("ratasave",26);
	}
	
	public virtual void Main (){
	}
}
