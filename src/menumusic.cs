using UnityEngine;

[System.Serializable]
public class menumusic : MonoBehaviour
{

	public virtual void Awake (){
	
		GameObject gameMusic = GameObject.Find("GameMusic");

		// Any earlier GameMusic object is destroyed first, so only one music source carries over
		// between scene loads.
		if (gameMusic)
			Destroy(gameMusic);

				//toiminto ei tuhoa tata musiikkia aina kuin uusi level latautuu.
		//eli musiikkia ei aloiteta vasta kuin, siitä on tuhottu ensin aikaisempi instanssi.
		DontDestroyOnLoad (gameObject);
	}
	
	public virtual void Main (){
	}
}
