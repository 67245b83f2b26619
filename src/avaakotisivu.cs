/*
 * Opens a fixed web page once, the first time the pointer hovers over this object.
 */
using UnityEngine;

public class avaakotisivu : MonoBehaviour {
public int onkopainettu;
	// Use this for initialization
	public void Start () {
	onkopainettu=0;
	}
	public void OnMouseOver () {
if(onkopainettu==0){
	Application.OpenURL("http://www.facebook.com/studiopage");
	onkopainettu=1;
	}
	}
}
