using UnityEngine;

[System.Serializable]
public class keulii : MonoBehaviour
{

	/// <summary>
	/// Torque goes to this assigned body, not to the object holding the script.
	/// </summary>
	public Rigidbody pallo;	

	//eli mikà on keulimisen maara. Oletusarvo voidaan asettaa täàlla.
	public float maara = 2000.0f;
	
	public virtual void Start (){
	
	}
	
	//luodaan funktio fixedUpdate, eli pidetààn huoli että funktio on
	//täsmàllisesti samaa nopeutta, riippumatta miten nopsaa tietokone on.
	public virtual void FixedUpdate (){
	
		//maara on negatiivinen seuraavissa komennoissa, jotta keulimisen suunta saa
		//vaihdettua.
		if (Input.GetKey(KeyCode.UpArrow))
			pallo.AddTorque(maara, 0, 0);
		
		// Opposite keys held together cancel out, because their torques are equal and opposite.
		if (Input.GetKey(KeyCode.RightArrow))
			pallo.AddTorque(0, 0, -maara);
			
		if (Input.GetKey(KeyCode.LeftArrow))
			pallo.AddTorque(0, 0, maara);
		
		if (Input.GetKey(KeyCode.DownArrow))
			pallo.AddTorque(-maara, 0, 0);
	}
	
	public virtual void Main (){
	}
}
