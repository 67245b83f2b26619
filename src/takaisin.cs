/*
 * On click, returns the Main Camera to x = 0, undoing the 31 or -31 shifts.
 */
using UnityEngine;

[System.Serializable]
public class takaisin : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void OnMouseDown (){
		
		Vector3 position = GameObject.Find("Main Camera").transform.position;
		position.x = 0;
		GameObject.Find("Main Camera").transform.position = position;
	}
	
	public virtual void Main (){
	}
}
