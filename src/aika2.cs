/*
 * Chooses a texture for each level tile on the map from the player's best times. Start reads the
 * records that aika stores under the rataNaikasave keys. Then, for levels 1 to 9, it picks one of
 * five textures using fixed time limits for each level and puts it on the scene object named map1
 * to map9. Lower times pick lower-numbered textures. A time at or above a level's last limit, such
 * as the no-record 99, leaves that tile as it was.
 */
using UnityEngine;
public class aika2 : MonoBehaviour {
  public float startTime;
  public float ellapsedTime;
  public float timeFollow;
  public float timeUse;
  public object ratataso;
  /// <summary>
  /// Best times in whole seconds for levels 1 to 10, filled from storage by Start.
  /// </summary>
  public int rata1ennatys=99;
  public int rata2ennatys=99;
  public int rata3ennatys=99;
  public int rata4ennatys=99;
  public int rata5ennatys=99;
  public int rata6ennatys=99;
  public int rata7ennatys=99;
  public int rata8ennatys=99;
  public int rata9ennatys=99;
  public int rata10ennatys=99;
  /// <summary>
  /// Tile textures from the fastest band (kuva1) to the slowest (kuva5), assigned in the inspector.
  /// </summary>
  public Texture kuva1;
  public Texture kuva2;
  public Texture kuva3;
  public Texture kuva4;
  public Texture kuva5;
  public int kellomuuttuja=1;
  public GUIText label;
  public GUIText ennatysaika;
	// Use this for initialization
  public void Start(){
   // Reads the same keys aika writes; a level never played reads as the no-record 99.
   rata1ennatys=PlayerPrefs.GetInt("rata1aikasave",99);
   rata2ennatys=PlayerPrefs.GetInt("rata2aikasave",99);
   rata3ennatys=PlayerPrefs.GetInt("rata3aikasave",99);
   rata4ennatys=PlayerPrefs.GetInt("rata4aikasave",99);
   rata5ennatys=PlayerPrefs.GetInt("rata5aikasave",99);
   rata6ennatys=PlayerPrefs.GetInt("rata6aikasave",99);
   rata7ennatys=PlayerPrefs.GetInt("rata7aikasave",99);
   rata8ennatys=PlayerPrefs.GetInt("rata8aikasave",99);
   rata9ennatys=PlayerPrefs.GetInt("rata9aikasave",99);
   rata10ennatys=PlayerPrefs.GetInt("rata10aikasave",99);
 // The first test that passes picks the texture. Example: a record of 20 fails <19 and passes <21,
 // so map1 gets kuva2. A record of 99 fails every test, including <55, so the tile keeps its own
 // material. Find's result is used without a check, so each map object must be in the scene.
 if(rata1ennatys<19)
 GameObject.Find("map1").renderer.material.mainTexture=kuva1;
 else if(rata1ennatys<21)
 GameObject.Find("map1").renderer.material.mainTexture=kuva2;
 else if(rata1ennatys<23)
 GameObject.Find("map1").renderer.material.mainTexture=kuva3;
 else if(rata1ennatys<29)
 GameObject.Find("map1").renderer.material.mainTexture=kuva4;
 else if(rata1ennatys<55)
 GameObject.Find("map1").renderer.material.mainTexture=kuva5;
 
 // Level 2 has its own limits. Example: 30 fails <25, <27 and <29, then passes <35, giving kuva4.
 if(rata2ennatys<25)
 GameObject.Find("map2").renderer.material.mainTexture=kuva1;
 else if(rata2ennatys<27)
 GameObject.Find("map2").renderer.material.mainTexture=kuva2;
 else if(rata2ennatys<29)
 GameObject.Find("map2").renderer.material.mainTexture=kuva3;
 else if(rata2ennatys<35)
 GameObject.Find("map2").renderer.material.mainTexture=kuva4;
 else if(rata2ennatys<55)
 GameObject.Find("map2").renderer.material.mainTexture=kuva5;
 
 if(rata3ennatys<28)
 GameObject.Find("map3").renderer.material.mainTexture=kuva1;
 else if(rata3ennatys<31)
 GameObject.Find("map3").renderer.material.mainTexture=kuva2;
 else if(rata3ennatys<34)
 GameObject.Find("map3").renderer.material.mainTexture=kuva3;
 else if(rata3ennatys<37)
 GameObject.Find("map3").renderer.material.mainTexture=kuva4;
 else if(rata3ennatys<55)
 GameObject.Find("map3").renderer.material.mainTexture=kuva5;
 
 if(rata4ennatys<36)
 GameObject.Find("map4").renderer.material.mainTexture=kuva1;
 else if(rata4ennatys<38)
 GameObject.Find("map4").renderer.material.mainTexture=kuva2;
 else if(rata4ennatys<40)
 GameObject.Find("map4").renderer.material.mainTexture=kuva3;
 else if(rata4ennatys<45)
 GameObject.Find("map4").renderer.material.mainTexture=kuva4;
 else if(rata4ennatys<65)
 GameObject.Find("map4").renderer.material.mainTexture=kuva5;
 
 if(rata5ennatys<29)
 GameObject.Find("map5").renderer.material.mainTexture=kuva1;
 else if(rata5ennatys<33)
 GameObject.Find("map5").renderer.material.mainTexture=kuva2;
 else if(rata5ennatys<36)
 GameObject.Find("map5").renderer.material.mainTexture=kuva3;
 else if(rata5ennatys<40)
 GameObject.Find("map5").renderer.material.mainTexture=kuva4;
 else if(rata5ennatys<65)
 GameObject.Find("map5").renderer.material.mainTexture=kuva5;
 
 if(rata6ennatys<33)
 GameObject.Find("map6").renderer.material.mainTexture=kuva1;
 else if(rata6ennatys<35)
 GameObject.Find("map6").renderer.material.mainTexture=kuva2;
 else if(rata6ennatys<38)
 GameObject.Find("map6").renderer.material.mainTexture=kuva3;
 else if(rata6ennatys<45)
 GameObject.Find("map6").renderer.material.mainTexture=kuva4;
 else if(rata6ennatys<65)
 GameObject.Find("map6").renderer.material.mainTexture=kuva5;
 
 // Level 7 uses higher limits. Example: 70 fails <69 and passes <86, giving kuva5.
 if(rata7ennatys<62)
 GameObject.Find("map7").renderer.material.mainTexture=kuva1;
 else if(rata7ennatys<64)
 GameObject.Find("map7").renderer.material.mainTexture=kuva2;
 else if(rata7ennatys<66)
 GameObject.Find("map7").renderer.material.mainTexture=kuva3;
 else if(rata7ennatys<69)
 GameObject.Find("map7").renderer.material.mainTexture=kuva4;
 else if(rata7ennatys<86)
 GameObject.Find("map7").renderer.material.mainTexture=kuva5;
 
 if(rata8ennatys<41)
 GameObject.Find("map8").renderer.material.mainTexture=kuva1;
 else if(rata8ennatys<44)
 GameObject.Find("map8").renderer.material.mainTexture=kuva2;
 else if(rata8ennatys<48)
 GameObject.Find("map8").renderer.material.mainTexture=kuva3;
 else if(rata8ennatys<52)
 GameObject.Find("map8").renderer.material.mainTexture=kuva4;
 else if(rata8ennatys<75)
 GameObject.Find("map8").renderer.material.mainTexture=kuva5;
 
 // Level 9 is the last tile set here. Example: 54 fails <53 and passes <55, giving kuva2.
 if(rata9ennatys<53)
 GameObject.Find("map9").renderer.material.mainTexture=kuva1;
 else if(rata9ennatys<55)
 GameObject.Find("map9").renderer.material.mainTexture=kuva2;
 else if(rata9ennatys<57)
 GameObject.Find("map9").renderer.material.mainTexture=kuva3;
 else if(rata9ennatys<59)
 GameObject.Find("map9").renderer.material.mainTexture=kuva4;
 else if(rata9ennatys<75)
 GameObject.Find("map9").renderer.material.mainTexture=kuva5;
 }
}
