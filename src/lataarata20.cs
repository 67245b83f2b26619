/*
 * On click, loads scene 20 and saves 20 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata20 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(20);
		PlayerPrefs.SetInt("ratasave",20);
	}
	
	public virtual void Main (){
	}
}
