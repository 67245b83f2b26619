/*
 * On click, loads scene 25 and saves 25 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata25 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(25);
		PlayerPrefs.SetInt("ratasave",25);
	}
	
	public virtual void Main (){
	}
}
