/*
 * On click, loads scene 19 and saves 19 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata19 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(19);
		PlayerPrefs.SetInt("ratasave",19);
	}
	
	public virtual void Main (){
	}
}
