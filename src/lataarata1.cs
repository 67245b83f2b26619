/*
 * On click, loads scene 1 and saves 1 under ratasave, which osuukomaahan reads in Start.
 */
using UnityEngine;

[System.Serializable]
public class lataarata1 : MonoBehaviour
{
	public virtual void Start (){
	}
	
	//funktiokutsu klikatessa lataa ratatason 1
	public virtual void OnMouseDown (){
		Application.LoadLevel(1);
		PlayerPrefs.SetInt("ratasave",1);
	}
	
	public virtual void Main (){
	}
}
