/*
 * On click, loads scene 4 and saves 4 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata4 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(4);
		PlayerPrefs.SetInt("ratasave",4);
	}
	
	public virtual void Main (){
	}
}
