/*
 * On click, loads scene 17 and saves 17 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata17 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(17);
		PlayerPrefs.SetInt("ratasave",17);
	}
	
	public virtual void Main (){
	}
}
