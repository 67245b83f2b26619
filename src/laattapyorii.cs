using UnityEngine;

[System.Serializable]
public class laattapyorii : MonoBehaviour
{
	public virtual void Start (){
	}
	
	/// <summary>
	/// Turns at five degrees a second whatever the framerate, so a full turn takes 72 seconds.
	/// </summary>
	public virtual void Update (){	
		//objekti pyorii y akselin ympari, Time.deltaTime on edellisesta framesta kulunut aika,
		//joten pyorimisnopeus ei riipu koneen nopeudesta.
		transform.Rotate(0, Time.deltaTime * 5, 0);
	}
	
	public virtual void Main (){
	}
}
