using UnityEngine;

/// <summary>
/// Bounces between arvo3 and arvo2 at 4 units a second. Any other arvo1 leaves it still while it is
/// inside the limits.
/// </summary>
[System.Serializable]
public class laattaliikkuuylos : MonoBehaviour
{
	
	//suunta: 1 = ylos, 2 = alas
	public int arvo1 = 1;
	
	//y akselin ylaraja
	public int arvo2 = 1;
	
	//y akselin alaraja
	public int arvo3 = 1;
	
	public virtual void Start (){
	
	}
	
	//laatta liikkuu ylos ja alas
	public virtual void Update (){	
		//ylos nopeudella 4
		if (arvo1 == 1)
			transform.Translate(0, Time.deltaTime * 4, 0);
			
		//alas nopeudella 4
		if (arvo1 == 2)
			transform.Translate(0, -Time.deltaTime * 4, 0);	
		
		//esteen paikka yli ylarajan
		if (transform.position.y > arvo2)
			arvo1 = 2;
		
		//esteen paikka alle alarajan
		if (transform.position.y < arvo3)
			arvo1 = 1;
	}

	public virtual void Main (){
	}
}
