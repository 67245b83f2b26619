using UnityEngine;

[System.Serializable]
public class osuukoavainpalloon : MonoBehaviour
{
	
	//luodaan instanssi ohjeenruudulle
	public GUIText ohje;
	
	//ratataso manuaalisesti
	//tata ei kaytetä, tilalla käytetäan : PlayerPrefs.GetInt("ratasave");
	//jossa arvo otetaan suoraan "save/load" systeemistä.
	public int ratataso = 1;

	public virtual void Start (){
	}
	
	//toiminnallisuustapahtuma, osutaan toiseen abjektiin
	public virtual void OnTriggerEnter (Collider myTrigger){
		// Only an object tagged pallo triggers this. Each entry moves este1 another 10 units along
		// its local z, so entering again keeps shifting it.
		if (myTrigger.gameObject.tag == "pallo")
		//jos esineen tagi on "pallo"
		{
			Debug.Log("avainotettu");
			
			//siirretaan este1 10 yksikkoa z-akselilla,
			//eli avataan ovi.
			GameObject.Find("este1").transform.Translate (0,0,10.0f);
		}
	}
	
	public virtual void Main (){
	}
}
