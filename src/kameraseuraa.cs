using UnityEngine;

[System.Serializable]
public class kameraseuraa : MonoBehaviour
{
	public Transform target;
	public float distance;
	public float distance2;
	public float distance3;

	/// <summary>
	/// The camera ends at target minus (distance3, distance2, distance) on x, y, z. Target (4,1,20)
	/// with distances 8, -3, 0 gives (4,4,12).
	/// </summary>
	public virtual void Update (){	
		//z akselin etaisyys kamera ja "target" pallon valilla, mùùritelty editorissa
		var zpos = target.position.z - distance;
		
		//position on kamerassa oleva vector3 luokka, jolla tehdààn mità halutaan positiolle.
		var newposition = transform.position;
		
		//asetetaan tehty z positio kameran z positioksi
		newposition.z = zpos;

		//laitetaan kamera positioon, eli seurataan palloa z akselilla.
		transform.position = newposition;
		
		//y akselin etaisyys kamera ja "target" pallon valilla, mùùritelty editorissa
		var ypos = target.position.y - distance2;
		
		var position2 = transform.position;
		position2.y = ypos;
		transform.position = position2;
		
		//x akselin etaisyys kamera ja "target" pallon valilla, mùùritelty editorissa
		var xpos = target.position.x - distance3;
		
		var position3 = transform.position;
		position3.x = xpos;
		transform.position = position3;	
	}
	
	public virtual void Main (){
	}
}
