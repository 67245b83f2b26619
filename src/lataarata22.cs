/*
 * On click, loads scene 22 and saves 22 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata22 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(22);
		PlayerPrefs.SetInt("ratasave",22);
	}
	
	public virtual void Main (){
	}
}
