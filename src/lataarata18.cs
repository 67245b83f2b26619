/*
 * On click, loads scene 18 and saves 18 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata18 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(18);
		PlayerPrefs.SetInt("ratasave",18);
	}
	
	public virtual void Main (){
	}
}
