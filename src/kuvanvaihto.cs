using UnityEngine;

[System.Serializable]
public class kuvanvaihto : MonoBehaviour
{

	public Texture[] frames;
	
	public int framesPerSecond;

	public virtual void Start (){
	
	}
	
	/// <summary>
	/// The frame comes from total elapsed time. At 10 fps with 4 frames, 1.25 s gives 12.5 % 4 =
	/// 0.5, so frame 0.
	/// </summary>
	public virtual void Update (){
		//"frames.Length" eli frame arraylistan pituus.
		//var eli mità haluamme. Halutaan kaavalta arvo, joka on, aika kertaa FPS
		//ja moduloidaan se frames arraysta.
		var index = (int) (Time.time * framesPerSecond % frames.Length);
		
		//renderer:  materiaalin piirtojaarjestelma, johon muutoksia
		//mainTexture: Hoitaa texturen muuttamisen pààteksturiin.
		//Asetetaan texturen vastaavaksi, kuin on määritelty Unity editorissa
		renderer.material.mainTexture = frames[index];
	}
	
	/// <summary>
	/// At zero fps the index is always 0, so it stays on the first frame.
	/// </summary>
	public virtual void vauhti0 (){	
		//voimme muuttaa FPS ilman originaalin nimen vaihtoa.
		framesPerSecond = 0;
	}
	
	public virtual void vauhti1 (){	
		framesPerSecond = 2;
	}
	
	public virtual void vauhti2 (){	
		framesPerSecond = 10;
	}
	
	public virtual void vauhti3 (){	
		framesPerSecond = 30;
	}
	
	public virtual void Main (){
	}
}
