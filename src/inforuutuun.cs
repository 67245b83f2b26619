/*
 * On click, moves the camera named Main Camera to x = 31, keeping its y and z.
 */
using UnityEngine;

[System.Serializable]
public class inforuutuun : MonoBehaviour
{

	public virtual void Start () {
	}
	
	public virtual void OnMouseDown (){

		Vector3 position = GameObject.Find("Main Camera").transform.position;
		// Position is a struct copy, so the change counts only once assigned back.
		position.x = 31;
		GameObject.Find("Main Camera").transform.position = position;
	}
	
	public virtual void Main (){
	}
}
