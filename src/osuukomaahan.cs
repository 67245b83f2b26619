using UnityEngine;

/// <summary>
/// The spawn point is wherever pallo stands when the scene starts. ratataso comes from ratasave,
/// which reads 0 if never saved, and then no goal branch matches.
/// </summary>
[System.Serializable]
public class osuukomaahan : MonoBehaviour
{
	//ratataso kevyen laskennan, jotta save load mekanismi toimisi.
	public int ratataso = 1;
	
	// spawnpoint.
	public Vector3 aPosition;
	
	// The level's clock, assigned in the scene; its stop stores the run's time at the goal.
	public aika kello;
	
	// Use this for initialization instanssoidaan spawn pisteelle gameobjectin pallon paikka.
	public virtual void Start (){
		// Get position of first spawn, .position.
		aPosition = GameObject.Find("pallo").transform.position;
		//get player prefs
		ratataso = PlayerPrefs.GetInt("ratasave");
	}
	
	//funktio ajetaan kun pallo osuu triggeriin.
	public virtual void OnTriggerEnter (Collider myTrigger){
		//jos pallo osuu maahan eli tagi maa	
		if (myTrigger.gameObject.tag == "maa")
		{
			// Only the position is reset here; nothing in this branch touches the ball's velocity.
			Debug.Log("gameover");
			//spawnitaan tagittua pallo spawnpisteeseen.
			GameObject.Find("pallo").transform.position = aPosition;
		}
		//jos kohteen tagi maali.
		if (myTrigger.gameObject.tag == "maali")
		{
			// The ball is put back at spawn first, so if no branch matches ratataso it simply
			// restarts this level.
			Debug.Log("ratalapi");
			// Spawn player on spawn position.
        	GameObject.Find("pallo").transform.position = aPosition;
			kello.stop();
			//jos rata 1
			if (ratataso == 1)
			{
				//luetaan leveli 2, load ratatason 2
				Application.LoadLevel(2);
				//tallennetaan tieto ratapäivityksestä
				PlayerPrefs.SetInt("ratasave",2);
			}
			//jos levelti ratataso on 2
			if (ratataso == 2)
			{
				// Each branch loads a scene and saves that same number, because the next scene's
				// Start reads ratasave to learn where it is. Separate ifs run only one branch,
				// since ratataso is never changed inside them. Keep the saved number and the
				// loaded scene identical, or the following goal jumps to the wrong level.
				Application.LoadLevel(3);
				PlayerPrefs.SetInt("ratasave",3);
			}
			if (ratataso == 3)
			{
				Application.LoadLevel(4);
				PlayerPrefs.SetInt("ratasave",4);
			}
			if (ratataso == 4)
			{
				Application.LoadLevel(5);
				PlayerPrefs.SetInt("ratasave",5);
			}
			if (ratataso == 5)
			{
				Application.LoadLevel(6);
				PlayerPrefs.SetInt("ratasave",6);
			}
			if (ratataso == 6)
			{
				Application.LoadLevel(7);
				PlayerPrefs.SetInt("ratasave",7);
			}
			if (ratataso == 7)
			{
				Application.LoadLevel(8);
				PlayerPrefs.SetInt("ratasave",8);
			}
			if (ratataso == 8)
			{
				Application.LoadLevel(9);
				PlayerPrefs.SetInt("ratasave",9);
			}
			if (ratataso == 9)
			{
				Application.LoadLevel(10);
				PlayerPrefs.SetInt("ratasave",10);
			}
			if (ratataso == 10)
			{
				Application.LoadLevel(11);
				PlayerPrefs.SetInt("ratasave",11);
			}
			if (ratataso == 11)
			{
				Application.LoadLevel(12);
				PlayerPrefs.SetInt("ratasave",12);
			}
			if (ratataso == 12)
			{
				Application.LoadLevel(13);
				PlayerPrefs.SetInt("ratasave",13);
			}
			if (ratataso == 13)
			{
				Application.LoadLevel(14);
				PlayerPrefs.SetInt("ratasave",14);
			}
			if (ratataso == 14)
			{
				Application.LoadLevel(15);
				PlayerPrefs.SetInt("ratasave",15);
			}
			if (ratataso == 15)
			{
				Application.LoadLevel(16);
				PlayerPrefs.SetInt("ratasave",16);
			}
			if (ratataso == 16)
			{
				Application.LoadLevel(17);
				PlayerPrefs.SetInt("ratasave",17);
			}
			if (ratataso == 17)
			{
				Application.LoadLevel(18);
				PlayerPrefs.SetInt("ratasave",18);
			}
			if (ratataso == 18)
			{
				Application.LoadLevel(19);
				PlayerPrefs.SetInt("ratasave",19);
			}
			if (ratataso == 19)
			{
				Application.LoadLevel(20);
				PlayerPrefs.SetInt("ratasave",20);
			}
			if (ratataso == 20)
			{
				Application.LoadLevel(21);
				PlayerPrefs.SetInt("ratasave",21);
			}
			if (ratataso == 21)
			{
				Application.LoadLevel(22);
				PlayerPrefs.SetInt("ratasave",22);
			}
			if (ratataso == 22)
			{
				Application.LoadLevel(23);
				PlayerPrefs.SetInt("ratasave",23);
			}
			if (ratataso == 23)
			{
				Application.LoadLevel(24);
				PlayerPrefs.SetInt("ratasave",24);
			}
			if (ratataso == 24)
			{
				Application.LoadLevel(25);
				PlayerPrefs.SetInt("ratasave",25);
			}
			if (ratataso == 25)
			{
				Application.LoadLevel(26);
				PlayerPrefs.SetInt("ratasave",26);
			}
			if (ratataso == 26)
			{
				Application.LoadLevel(27);
				PlayerPrefs.SetInt("ratasave",27);
			}
			if (ratataso == 27)
			{
				// After level 27 the sequence wraps back to level 1, and the saved progress does
				// too.
				Application.LoadLevel(1);
				PlayerPrefs.SetInt("ratasave",1);
			}
		}
		
	}
	
	public virtual void Main (){
	}
}
