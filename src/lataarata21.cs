/*
 * On click, loads scene 21 and saves 21 under the key ratasave.
 */
using UnityEngine;

[System.Serializable]
public class lataarata21 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(21);
		PlayerPrefs.SetInt("ratasave",21);
	}
	
	public virtual void Main (){
	}
}
