/*
 * On click, slides the Main Camera to x = -31 and, the first time only, seeds saved times and map
 * textures. Start reads the flag once and each click checks the field, so the seeding runs just
 * while it is 0.
 */
using UnityEngine;

[System.Serializable]
public class radanvalintaan : MonoBehaviour
{

	/// <summary>
	/// Copy of ekapelisave; GetInt gives 0 for a missing key, so a fresh install starts at 0.
	/// </summary>
	public int onkoekapeli;
	
	//asetetaan kuvat texture systeemiin.
	public Texture kuva1;
	public Texture kuva2;
	public Texture kuva3;
	public Texture kuva4;
	public Texture kuva5;
	public Texture kuva6;
	public Texture kuva7;
	public Texture kuva8;
	public Texture kuva9;

	public virtual void Start (){
		onkoekapeli = PlayerPrefs.GetInt("ekapelisave");
	}
	
	public virtual void OnMouseDown (){
		//siirretaan kamera x akselilla kohtaan -31, eli radanvalintaruutuun.
		
		Vector3 position = GameObject.Find("Main Camera").transform.position;
		position.x = -31;
		GameObject.Find("Main Camera").transform.position = position;
/*

0 = ei ole kerran pelattu.
1 = on kerran pelattu.

jokainen kuvien map nimi on määritetty editorissa.*/

		if (onkoekapeli == 0)
		{
			// Setting both the key and the field makes a second click in this scene skip the block
			// too.
			PlayerPrefs.SetInt("ekapelisave",1);
			onkoekapeli = 1;
			
			// Each of the nine time keys, rata1 to rata9, starts at 99.
			PlayerPrefs.SetInt("rata1aikasave",99);
			PlayerPrefs.SetInt("rata2aikasave",99);
			PlayerPrefs.SetInt("rata3aikasave",99);
			PlayerPrefs.SetInt("rata4aikasave",99);
			PlayerPrefs.SetInt("rata5aikasave",99);
			PlayerPrefs.SetInt("rata6aikasave",99);
			PlayerPrefs.SetInt("rata7aikasave",99);
			PlayerPrefs.SetInt("rata8aikasave",99);
			PlayerPrefs.SetInt("rata9aikasave",99);
		//aikasaveen 99

			GameObject.Find("map1").renderer.material.mainTexture = kuva1;
			GameObject.Find("map2").renderer.material.mainTexture = kuva2;
			GameObject.Find("map3").renderer.material.mainTexture = kuva3;
			GameObject.Find("map4").renderer.material.mainTexture = kuva4;
			GameObject.Find("map5").renderer.material.mainTexture = kuva5;
			GameObject.Find("map6").renderer.material.mainTexture = kuva6;
			GameObject.Find("map7").renderer.material.mainTexture = kuva7;
			GameObject.Find("map8").renderer.material.mainTexture = kuva8;
			GameObject.Find("map9").renderer.material.mainTexture = kuva9;
		}
	}
	
	public virtual void Main (){
	}
}
