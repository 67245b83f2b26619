/*
 * On click, loads scene 27 and saves 27; osuukomaahan's goal then wraps to 1.
 */
using UnityEngine;

[System.Serializable]
public class lataarata27 : MonoBehaviour
{

	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		Application.LoadLevel(27);
		PlayerPrefs.SetInt("ratasave",27);
	}
	
	public virtual void Main (){
	}
}
