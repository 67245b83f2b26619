/*
 * Runs a race clock for the current level and keeps a best time for each of 27 levels in
 * PlayerPrefs. Start loads the level number from ratasave and every record, turns records below 3
 * into 98, then starts the clock through start(). While kellomuuttuja is 2, FixedUpdate refreshes
 * the elapsed time and shows the whole-second count on label. stop() compares that count with the
 * current level's record, saves it if it is lower, and halts the clock. The current level's record
 * is shown on ennatysaika, so both GUIText fields must be assigned before Start runs.
 */
using UnityEngine;

public class aika : MonoBehaviour {
  /// <summary>
  /// Time.time when Start ran, and the clock's zero point. It is set only there, so ellapsedTime
  /// keeps counting from that moment across any later start() and stop() runs.
  /// </summary>
  public float startTime;
  /// <summary>
  /// Seconds since startTime. start2 refreshes it only while the clock runs, so after stop() it
  /// stays at its last value.
  /// </summary>
  public float ellapsedTime;
  /// <summary>
  /// Whole-second marker that trails ellapsedTime and moves up by 1 per fixed step. Nothing here
  /// resets it, so it follows the total time since startTime, not the current run.
  /// </summary>
  public float timeFollow;
  /// <summary>
  /// Whole seconds counted in the current run. It rises together with timeFollow, start() and
  /// stop() zero it, and stop() compares it with the record.
  /// </summary>
  public float timeUse;
  /// <summary>
  /// Current level, read from the ratasave key. Only the values 1 to 27 select a record; any other
  /// value shows nothing and saves nothing, but stop() still resets the clock.
  /// </summary>
  public int ratataso;
  /// <summary>
  /// Best time in whole seconds for level 1, and likewise for each field up to rata27ennatys. Start
  /// overwrites these 99 initializers with stored values; 98 in memory and 99 in storage both mean
  /// no record, since any run under that time beats them.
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
  public int rata11ennatys=99;
  public int rata12ennatys=99;
  public int rata13ennatys=99;
  public int rata14ennatys=99;
  public int rata15ennatys=99;
  public int rata16ennatys=99;
  public int rata17ennatys=99;
  public int rata18ennatys=99;
  public int rata19ennatys=99;
  public int rata20ennatys=99;
  public int rata21ennatys=99;
  public int rata22ennatys=99;
  public int rata23ennatys=99;
  public int rata24ennatys=99;
  public int rata25ennatys=99;
  public int rata26ennatys=99;
  public int rata27ennatys=99;
  /// <summary>
  /// Clock state: 2 means running and lets FixedUpdate call start2, and 1 means stopped. start()
  /// sets 2 and stop() sets 1.
  /// </summary>
  public int kellomuuttuja=1;
  /// <summary>
  /// Shows timeUse while the clock runs.
  /// </summary>
  public GUIText label;
  /// <summary>
  /// Shows the current level's best time.
  /// </summary>
  public GUIText ennatysaika;
	// Use this for initialization
  public void Start(){
   // Runs before ratataso and the records are loaded, so any record it shows comes from inspector
   // or initializer values. Its lasting effects are setting the clock running and zeroing timeUse.
   start();
   // Taken after start() so the first ellapsedTime measures from this frame.
   startTime = Time.time;
   // GetInt with no default returns 0 for a missing key, so with no saved level ratataso is 0 and
   // no branch below matches.
   ratataso= PlayerPrefs.GetInt("ratasave");
   // A record never written loads as 0, which replaces the 99 initializer. The checks from
   // rata1ennatys<3 onward then turn such values into 98.
   rata1ennatys=PlayerPrefs.GetInt("rata1aikasave");
   rata2ennatys=PlayerPrefs.GetInt("rata2aikasave");
   rata3ennatys=PlayerPrefs.GetInt("rata3aikasave");
   rata4ennatys=PlayerPrefs.GetInt("rata4aikasave");
   rata5ennatys=PlayerPrefs.GetInt("rata5aikasave");
   rata6ennatys=PlayerPrefs.GetInt("rata6aikasave");
   rata7ennatys=PlayerPrefs.GetInt("rata7aikasave");
   rata8ennatys=PlayerPrefs.GetInt("rata8aikasave");
   rata9ennatys=PlayerPrefs.GetInt("rata9aikasave");
   rata10ennatys=PlayerPrefs.GetInt("rata10aikasave");
   rata11ennatys=PlayerPrefs.GetInt("rata11aikasave");
   rata12ennatys=PlayerPrefs.GetInt("rata12aikasave");
   rata13ennatys=PlayerPrefs.GetInt("rata13aikasave");
   rata14ennatys=PlayerPrefs.GetInt("rata14aikasave");
   rata15ennatys=PlayerPrefs.GetInt("rata15aikasave");
   rata16ennatys=PlayerPrefs.GetInt("rata16aikasave");
   rata17ennatys=PlayerPrefs.GetInt("rata17aikasave");
   rata18ennatys=PlayerPrefs.GetInt("rata18aikasave");
   rata19ennatys=PlayerPrefs.GetInt("rata19aikasave");
   rata20ennatys=PlayerPrefs.GetInt("rata20aikasave");
   rata21ennatys=PlayerPrefs.GetInt("rata21aikasave");
   rata22ennatys=PlayerPrefs.GetInt("rata22aikasave");
   rata23ennatys=PlayerPrefs.GetInt("rata23aikasave");
   rata24ennatys=PlayerPrefs.GetInt("rata24aikasave");
   rata25ennatys=PlayerPrefs.GetInt("rata25aikasave");
   rata26ennatys=PlayerPrefs.GetInt("rata26aikasave");
   rata27ennatys=PlayerPrefs.GetInt("rata27aikasave");
 // This display uses the raw stored value, read before the reset below turns values under 3 into
 // 98; start() at the end shows the value after the reset.
 if(ratataso==1)
	ennatysaika.text=rata1ennatys.ToString(); 
 if(ratataso==2)
	ennatysaika.text=rata2ennatys.ToString(); 
 if(ratataso==3)
	ennatysaika.text=rata3ennatys.ToString(); 
 if(ratataso==4)
	ennatysaika.text=rata4ennatys.ToString(); 
 if(ratataso==5)
	ennatysaika.text=rata5ennatys.ToString(); 
 if(ratataso==6)
	ennatysaika.text=rata6ennatys.ToString(); 
 if(ratataso==7)
	ennatysaika.text=rata7ennatys.ToString(); 
 if(ratataso==8)
	ennatysaika.text=rata8ennatys.ToString(); 
 if(ratataso==9)
	ennatysaika.text=rata9ennatys.ToString(); 
 if(ratataso==10)
	ennatysaika.text=rata10ennatys.ToString(); 
 if(ratataso==11)
	ennatysaika.text=rata11ennatys.ToString(); 
 if(ratataso==12)
	ennatysaika.text=rata12ennatys.ToString(); 
 if(ratataso==13)
	ennatysaika.text=rata13ennatys.ToString(); 
 if(ratataso==14)
	ennatysaika.text=rata14ennatys.ToString(); 
 if(ratataso==15)
	ennatysaika.text=rata15ennatys.ToString(); 
 if(ratataso==16)
	ennatysaika.text=rata16ennatys.ToString(); 
 if(ratataso==17)
	ennatysaika.text=rata17ennatys.ToString(); 
 if(ratataso==18)
	ennatysaika.text=rata18ennatys.ToString(); 
 if(ratataso==19)
	ennatysaika.text=rata19ennatys.ToString(); 
 if(ratataso==20)
	ennatysaika.text=rata20ennatys.ToString(); 
 if(ratataso==21)
	ennatysaika.text=rata21ennatys.ToString(); 
 if(ratataso==22)
	ennatysaika.text=rata22ennatys.ToString(); 
 if(ratataso==23)
	ennatysaika.text=rata23ennatys.ToString(); 
 if(ratataso==24)
	ennatysaika.text=rata24ennatys.ToString(); 
 if(ratataso==25)
	ennatysaika.text=rata25ennatys.ToString(); 
 if(ratataso==26)
	ennatysaika.text=rata26ennatys.ToString(); 
 if(ratataso==27)
	ennatysaika.text=rata27ennatys.ToString(); 
 // Any value under 3, including the 0 of a missing key, counts as no record: memory gets 98 and
 // storage gets 99. Example: a stored 0 becomes 98 here, so a later finish in 97 seconds beats it.
 // A real finish under 3 seconds saved by stop() is also wiped on the next load.
 if(rata1ennatys<3){
	rata1ennatys=98;
    PlayerPrefs.SetInt("rata1aikasave",99);
 }
 if(rata2ennatys<3){
	rata2ennatys=98;
    PlayerPrefs.SetInt("rata2aikasave",99);
 }
 if(rata3ennatys<3){
	rata3ennatys=98;
    PlayerPrefs.SetInt("rata3aikasave",99);
 }
 if(rata4ennatys<3){
	rata4ennatys=98;
    PlayerPrefs.SetInt("rata4aikasave",99);
 }
 if(rata5ennatys<3){
	rata5ennatys=98;
    PlayerPrefs.SetInt("rata5aikasave",99);
 }
 if(rata6ennatys<3){
	rata6ennatys=98;
    PlayerPrefs.SetInt("rata6aikasave",99);
 }
 if(rata7ennatys<3){
	rata7ennatys=98;
    PlayerPrefs.SetInt("rata7aikasave",99);
 }
 if(rata8ennatys<3){
	rata8ennatys=98;
    PlayerPrefs.SetInt("rata8aikasave",99);
 }
 if(rata9ennatys<3){
	rata9ennatys=98;
    PlayerPrefs.SetInt("rata9aikasave",99);
 }
 if(rata10ennatys<3){
	rata10ennatys=98;
    PlayerPrefs.SetInt("rata10aikasave",99);
 }
 if(rata11ennatys<3){
	rata11ennatys=98;
    PlayerPrefs.SetInt("rata11aikasave",99);
 }
 if(rata12ennatys<3){
	rata12ennatys=98;
    PlayerPrefs.SetInt("rata12aikasave",99);
 }
 if(rata13ennatys<3){
	rata13ennatys=98;
    PlayerPrefs.SetInt("rata13aikasave",99);
 }
 if(rata14ennatys<3){
	rata14ennatys=98;
    PlayerPrefs.SetInt("rata14aikasave",99);
 }
 if(rata15ennatys<3){
	rata15ennatys=98;
    PlayerPrefs.SetInt("rata15aikasave",99);
 }
 if(rata16ennatys<3){
	rata16ennatys=98;
    PlayerPrefs.SetInt("rata16aikasave",99);
 }
 if(rata17ennatys<3){
	rata17ennatys=98;
    PlayerPrefs.SetInt("rata17aikasave",99);
 }
 if(rata18ennatys<3){
	rata18ennatys=98;
    PlayerPrefs.SetInt("rata18aikasave",99);
 }
 if(rata19ennatys<3){
	rata19ennatys=98;
    PlayerPrefs.SetInt("rata19aikasave",99);
 }
 if(rata20ennatys<3){
	rata20ennatys=98;
    PlayerPrefs.SetInt("rata20aikasave",99);
 }
 if(rata21ennatys<3){
	rata21ennatys=98;
    PlayerPrefs.SetInt("rata21aikasave",99);
 }
 if(rata22ennatys<3){
	rata22ennatys=98;
    PlayerPrefs.SetInt("rata22aikasave",99);
 }
 if(rata23ennatys<3){
	rata23ennatys=98;
    PlayerPrefs.SetInt("rata23aikasave",99);
 }
 if(rata24ennatys<3){
	rata24ennatys=98;
    PlayerPrefs.SetInt("rata24aikasave",99);
 }
 if(rata25ennatys<3){
	rata25ennatys=98;
    PlayerPrefs.SetInt("rata25aikasave",99);
 }
 if(rata26ennatys<3){
	rata26ennatys=98;
    PlayerPrefs.SetInt("rata26aikasave",99);
 }
 if(rata27ennatys<3){
	rata27ennatys=98;
    PlayerPrefs.SetInt("rata27aikasave",99);
 }
 // Shown again after the reset, so a level with no record shows 98 and not the raw 0.
 start();
 }
 /// <summary>
 /// Runs on Unity's fixed timestep, so the count depends on how many fixed steps pass, not on the
 /// frame rate.
 /// </summary>
 public void FixedUpdate(){
 // start2 runs before the catch-up below, so label shows the count from before this step's
 // increment.
 if(kellomuuttuja==2)
 start2();
 // Adds at most one second per fixed step. Example: ellapsedTime 3.4 and timeFollow 3 gives 3 <
 // 3.4, so both values go up by 1 and timeFollow becomes 4. On the next step 4 < 3.4 fails. The
 // check also runs while the clock is stopped, so timeUse can still rise until timeFollow passes
 // the frozen ellapsedTime.
 if(timeFollow<ellapsedTime){
    timeFollow += 1;
    timeUse += 1;
  }
	}
/// <summary>
/// Called each fixed step while kellomuuttuja is 2. It measures from startTime and shows timeUse,
/// so text cleared by piilota or alku comes back on the next step.
/// </summary>
public void start2(){
ellapsedTime = Time.time - startTime;
label.text = timeUse.ToString();
}
 /// <summary>
 /// Starts a run by setting the clock flag and zeroing timeUse, then shows the current level's
 /// record. It does not touch startTime or timeFollow.
 /// </summary>
 public void start(){
 kellomuuttuja=2;
  timeUse=0;
 // Only the branch that matches ratataso writes, so for a level outside 1 to 27 ennatysaika keeps
 // its old text.
 if(ratataso==1)
	ennatysaika.text=rata1ennatys.ToString(); 
 if(ratataso==2)
	ennatysaika.text=rata2ennatys.ToString(); 
 if(ratataso==3)
	ennatysaika.text=rata3ennatys.ToString(); 
 if(ratataso==4)
	ennatysaika.text=rata4ennatys.ToString(); 
 if(ratataso==5)
	ennatysaika.text=rata5ennatys.ToString(); 
 if(ratataso==6)
	ennatysaika.text=rata6ennatys.ToString(); 
 if(ratataso==7)
	ennatysaika.text=rata7ennatys.ToString(); 
 if(ratataso==8)
	ennatysaika.text=rata8ennatys.ToString(); 
 if(ratataso==9)
	ennatysaika.text=rata9ennatys.ToString(); 
 if(ratataso==10)
	ennatysaika.text=rata10ennatys.ToString(); 
 if(ratataso==11)
	ennatysaika.text=rata11ennatys.ToString(); 
 if(ratataso==12)
	ennatysaika.text=rata12ennatys.ToString(); 
 if(ratataso==13)
	ennatysaika.text=rata13ennatys.ToString(); 
 if(ratataso==14)
	ennatysaika.text=rata14ennatys.ToString(); 
 if(ratataso==15)
	ennatysaika.text=rata15ennatys.ToString(); 
 if(ratataso==16)
	ennatysaika.text=rata16ennatys.ToString(); 
 if(ratataso==17)
	ennatysaika.text=rata17ennatys.ToString(); 
 if(ratataso==18)
	ennatysaika.text=rata18ennatys.ToString(); 
 if(ratataso==19)
	ennatysaika.text=rata19ennatys.ToString(); 
 if(ratataso==20)
	ennatysaika.text=rata20ennatys.ToString(); 
 if(ratataso==21)
	ennatysaika.text=rata21ennatys.ToString(); 
 if(ratataso==22)
	ennatysaika.text=rata22ennatys.ToString(); 
 if(ratataso==23)
	ennatysaika.text=rata23ennatys.ToString(); 
 if(ratataso==24)
	ennatysaika.text=rata24ennatys.ToString(); 
 if(ratataso==25)
	ennatysaika.text=rata25ennatys.ToString(); 
 if(ratataso==26)
	ennatysaika.text=rata26ennatys.ToString(); 
 if(ratataso==27)
	ennatysaika.text=rata27ennatys.ToString(); 
 }
  /// <summary>
  /// Ends a run for the current level: shows the old record, replaces it only when this run is
  /// faster, then stops the clock. Calling it again without start() compares a timeUse of 0 or one
  /// that only holds catch-up increments.
  /// </summary>
  public void stop(){
  // First shows the old record, so the text is correct even when the run is not faster.
  if(ratataso==1){
		ennatysaika.text=rata1ennatys.ToString();
		// The test is strictly lower, so a tie keeps the old record. Example: record 98 and
		// timeUse 42 saves 42 and shows 42.
		if(timeUse<rata1ennatys){
		// timeUse only ever rises in steps of 1 from 0, so this cast loses nothing.
		rata1ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata1aikasave",rata1ennatys);
		ennatysaika.text=rata1ennatys.ToString();
		}
	}
  if(ratataso==2){
		ennatysaika.text=rata2ennatys.ToString();
		if(timeUse<rata2ennatys){
		rata2ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata2aikasave",rata2ennatys);
		ennatysaika.text=rata2ennatys.ToString();
		}
	}
  if(ratataso==3){
		ennatysaika.text=rata3ennatys.ToString();
		if(timeUse<rata3ennatys){
		rata3ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata3aikasave",rata3ennatys);
		ennatysaika.text=rata3ennatys.ToString();
		}
	}
  if(ratataso==4){
		ennatysaika.text=rata4ennatys.ToString();
		if(timeUse<rata4ennatys){
		rata4ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata4aikasave",rata4ennatys);
		ennatysaika.text=rata4ennatys.ToString();
		}
	}
  if(ratataso==5){
		ennatysaika.text=rata5ennatys.ToString();
		if(timeUse<rata5ennatys){
		rata5ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata5aikasave",rata5ennatys);
		ennatysaika.text=rata5ennatys.ToString();
		}
	}
  if(ratataso==6){
		ennatysaika.text=rata6ennatys.ToString();
		if(timeUse<rata6ennatys){
		rata6ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata6aikasave",rata6ennatys);
		ennatysaika.text=rata6ennatys.ToString();
		}
	}
  if(ratataso==7){
		ennatysaika.text=rata7ennatys.ToString();
		if(timeUse<rata7ennatys){
		rata7ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata7aikasave",rata7ennatys);
		ennatysaika.text=rata7ennatys.ToString();
		}
	}
  if(ratataso==8){
		ennatysaika.text=rata8ennatys.ToString();
		if(timeUse<rata8ennatys){
		rata8ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata8aikasave",rata8ennatys);
		ennatysaika.text=rata8ennatys.ToString();
		}
	}
  if(ratataso==9){
		ennatysaika.text=rata9ennatys.ToString();
		if(timeUse<rata9ennatys){
		rata9ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata9aikasave",rata9ennatys);
		ennatysaika.text=rata9ennatys.ToString();
		}
	}
  if(ratataso==10){
		ennatysaika.text=rata10ennatys.ToString();
		if(timeUse<rata10ennatys){
		rata10ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata10aikasave",rata10ennatys);
		ennatysaika.text=rata10ennatys.ToString();
		}
	}
  if(ratataso==11){
		ennatysaika.text=rata11ennatys.ToString();
		if(timeUse<rata11ennatys){
		rata11ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata11aikasave",rata11ennatys);
		ennatysaika.text=rata11ennatys.ToString();
		}
	}
  if(ratataso==12){
		ennatysaika.text=rata12ennatys.ToString();
		if(timeUse<rata12ennatys){
		rata12ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata12aikasave",rata12ennatys);
		ennatysaika.text=rata12ennatys.ToString();
		}
	}
  if(ratataso==13){
		ennatysaika.text=rata13ennatys.ToString();
		if(timeUse<rata13ennatys){
		rata13ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata13aikasave",rata13ennatys);
		ennatysaika.text=rata13ennatys.ToString();
		}
	}
  if(ratataso==14){
		ennatysaika.text=rata14ennatys.ToString();
		if(timeUse<rata14ennatys){
		rata14ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata14aikasave",rata14ennatys);
		ennatysaika.text=rata14ennatys.ToString();
		}
	}
  if(ratataso==15){
		ennatysaika.text=rata15ennatys.ToString();
		if(timeUse<rata15ennatys){
		rata15ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata15aikasave",rata15ennatys);
		ennatysaika.text=rata15ennatys.ToString();
		}
	}
  if(ratataso==16){
		ennatysaika.text=rata16ennatys.ToString();
		if(timeUse<rata16ennatys){
		rata16ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata16aikasave",rata16ennatys);
		ennatysaika.text=rata16ennatys.ToString();
		}
	}
  if(ratataso==17){
		ennatysaika.text=rata17ennatys.ToString();
		if(timeUse<rata17ennatys){
		rata17ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata17aikasave",rata17ennatys);
		ennatysaika.text=rata17ennatys.ToString();
		}
	}
  if(ratataso==18){
		ennatysaika.text=rata18ennatys.ToString();
		if(timeUse<rata18ennatys){
		rata18ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata18aikasave",rata18ennatys);
		ennatysaika.text=rata18ennatys.ToString();
		}
	}
	
	
 if(ratataso==19){
		ennatysaika.text=rata19ennatys.ToString();
		if(timeUse<rata19ennatys){
		rata19ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata19aikasave",rata19ennatys);
		ennatysaika.text=rata19ennatys.ToString();
		}
	}
  if(ratataso==20){
		ennatysaika.text=rata20ennatys.ToString();
		if(timeUse<rata20ennatys){
		rata20ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata20aikasave",rata20ennatys);
		ennatysaika.text=rata20ennatys.ToString();
		}
	}
  if(ratataso==21){
		ennatysaika.text=rata21ennatys.ToString();
		if(timeUse<rata21ennatys){
		rata21ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata21aikasave",rata21ennatys);
		ennatysaika.text=rata21ennatys.ToString();
		}
	}
  if(ratataso==22){
		ennatysaika.text=rata22ennatys.ToString();
		if(timeUse<rata22ennatys){
		rata22ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata22aikasave",rata22ennatys);
		ennatysaika.text=rata22ennatys.ToString();
		}
	}
  if(ratataso==23){
		ennatysaika.text=rata23ennatys.ToString();
		if(timeUse<rata23ennatys){
		rata23ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata23aikasave",rata23ennatys);
		ennatysaika.text=rata23ennatys.ToString();
		}
	}
  if(ratataso==24){
		ennatysaika.text=rata24ennatys.ToString();
		if(timeUse<rata24ennatys){
		rata24ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata24aikasave",rata24ennatys);
		ennatysaika.text=rata24ennatys.ToString();
		}
	}
  if(ratataso==25){
		ennatysaika.text=rata25ennatys.ToString();
		if(timeUse<rata25ennatys){
		rata25ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata25aikasave",rata25ennatys);
		ennatysaika.text=rata25ennatys.ToString();
		}
	}
  if(ratataso==26){
		ennatysaika.text=rata26ennatys.ToString();
		if(timeUse<rata26ennatys){
		rata26ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata26aikasave",rata26ennatys);
		ennatysaika.text=rata26ennatys.ToString();
		}
	}
  if(ratataso==27){
		ennatysaika.text=rata27ennatys.ToString();
		if(timeUse<rata27ennatys){
		rata27ennatys=(int)timeUse;
        PlayerPrefs.SetInt("rata27aikasave",rata27ennatys);
		ennatysaika.text=rata27ennatys.ToString();
		}
	}
    // Clears the count and stops the clock after any branch, including when no level matched.
    timeUse=0;
	kellomuuttuja=1;
	}
	/// <summary>
	/// Clears the running-time text. It only stays blank while the clock is stopped.
	/// </summary>
	public void piilota(){
		label.text=string.Empty;
	}
	/// <summary>
	/// Same effect as piilota, clearing the running-time text.
	/// </summary>
	public void alku(){
		label.text=string.Empty;
	}
}
