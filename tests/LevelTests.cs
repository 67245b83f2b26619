/*
 * Exercises the level scripts against the stub engine: the clock's best times, the ball's torque,
 * the camera offset, respawn and level order on triggers, the key's door and the moving platforms.
 * Each test starts from the fresh scene that the Scene constructor makes and builds only the
 * objects it needs with Attach, Clock and the local Ball and Tagged helpers. It then sends the
 * scripts' messages itself and checks positions, texts and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Scene
{
	[Fact]
	public void ClockShowsBestCountsSecondsAndStoresALowerTime()
	{
		// ratasave picks which record the clock reads, so with 1 it uses rata1aikasave.
		PlayerPrefs.SetInt("ratasave", 1);
		PlayerPrefs.SetInt("rata1aikasave", 40);
		var clock = Clock();
		clock.Start();
		Assert.Equal("40", clock.ennatysaika.text);
		// 140 steps of 0.02 s is 2.8 s, which the label shows as 3.
		Steps(140, clock);
		Assert.Equal("3", clock.label.text);
		// 3 is below the stored 40, so stop stores it and shows it as the best time.
		clock.stop();
		Assert.Equal(3, PlayerPrefs.GetInt("rata1aikasave"));
		Assert.Equal("3", clock.ennatysaika.text);
		clock.piilota();
		// After piilota the label stays blank through further steps.
		Steps(10, clock);
		Assert.Equal("", clock.label.text);
		clock.label.text = "3";
		clock.alku();
		Assert.Equal("", clock.label.text);
	}

	[Fact]
	public void ClockKeepsAnEqualTimeAndResetsRecordsUnderThree()
	{
		PlayerPrefs.SetInt("ratasave", 2);
		PlayerPrefs.SetInt("rata2aikasave", 7);
		PlayerPrefs.SetInt("rata5aikasave", 2);
		var clock = Clock();
		clock.Start();
		// Start resets records under three: rata5's 2 and rata9's missing key, which reads 0, both
		// become 99.
		Assert.Equal(99, PlayerPrefs.GetInt("rata5aikasave"));
		Assert.Equal(99, PlayerPrefs.GetInt("rata9aikasave"));
		Assert.Equal(98, clock.rata5ennatys);
		clock.timeUse = 7;
		// An equal time of 7 leaves the record at 7, and only the lower 6 replaces it.
		clock.stop();
		Assert.Equal(7, PlayerPrefs.GetInt("rata2aikasave"));
		clock.timeUse = 6;
		clock.stop();
		Assert.Equal(6, PlayerPrefs.GetInt("rata2aikasave"));
		Assert.Equal("6", clock.ennatysaika.text);
	}

	[Fact]
	public void ClockStoresLevelsTenToTwentySevenUnderTheirOwnKeys()
	{
		foreach (var level in new[] { 12, 17, 20 })
		{
			// Every key is preset to 50, so a write under the wrong level's key would show in the
			// final loop.
			for (int n = 1; n <= 27; n++)
				PlayerPrefs.SetInt("rata" + n + "aikasave", 50);
			PlayerPrefs.SetInt("ratasave", level);
			var clock = Clock();
			clock.Start();
			clock.timeUse = 50;
			clock.stop();
			Assert.Equal(50, PlayerPrefs.GetInt("rata" + level + "aikasave"));
			clock.timeUse = 30;
			clock.stop();
			Assert.Equal("30", clock.ennatysaika.text);
			for (int n = 1; n <= 27; n++)
				Assert.Equal(n == level ? 30 : 50, PlayerPrefs.GetInt("rata" + n + "aikasave"));
		}
	}

	[Fact]
	public void ArrowKeysAddTorqueToTheBall()
	{
		var steering = Attach<keulii>("ohjaus");
		steering.pallo = Attach<Rigidbody>("pallo");
		Input.held.Add(KeyCode.UpArrow);
		steering.FixedUpdate();
		// Up alone adds 2000 on x.
		Assert.Equal(new Vector3(2000, 0, 0), steering.pallo.torque);
		Input.held.UnionWith(new[] { KeyCode.DownArrow, KeyCode.LeftArrow, KeyCode.RightArrow });
		// With all four arrows held nothing is added, so the sum stays (2000, 0, 0).
		steering.FixedUpdate();
		Assert.Equal(new Vector3(2000, 0, 0), steering.pallo.torque);
		Input.held.Clear();
		Input.held.Add(KeyCode.RightArrow);
		steering.FixedUpdate();
		// Right alone adds -2000 on z.
		Assert.Equal(new Vector3(2000, 0, -2000), steering.pallo.torque);
	}

	[Fact]
	public void CameraStandsAtTheTargetLessItsDistances()
	{
		var follow = Attach<kameraseuraa>("Main Camera");
		follow.target = new GameObject("pallo").transform;
		follow.target.position = new Vector3(4, 1, 20);
		follow.distance = 8;
		follow.distance2 = -3;
		follow.distance3 = 2;
		follow.Update();
		// The camera stands at the target less (distance3, distance2, distance): (4 - 2, 1 + 3, 20
		// - 8) = (2, 4, 12).
		Assert.Equal(new Vector3(2, 4, 12), follow.transform.position);
	}

	/// <summary>
	/// Start records (1, 2, 3) as the spawn, and the ball is then moved to (9, -5, 30), so a
	/// respawn shows as a return to (1, 2, 3).
	/// </summary>
	static osuukomaahan Ball(int ratasave)
	{
		PlayerPrefs.SetInt("ratasave", ratasave);
		var ball = Attach<osuukomaahan>("pallo");
		ball.transform.position = new Vector3(1, 2, 3);
		ball.kello = Clock();
		ball.Start();
		ball.transform.position = new Vector3(9, -5, 30);
		return ball;
	}

	static Collider Tagged(string tag)
	{
		// The scripts react to the collider's gameObject tag, so the object is named and tagged
		// alike.
		var collider = Attach<Collider>(tag);
		collider.gameObject.tag = tag;
		return collider;
	}

	[Fact]
	public void GroundPutsTheBallBackAtItsSpawn()
	{
		// Loading level 1 first means that an unchanged loadedLevel of 1 shows maa loaded nothing.
		Application.LoadLevel(1);
		var ball = Ball(1);
		ball.OnTriggerEnter(Tagged("maa"));
		Assert.Equal(new Vector3(1, 2, 3), ball.transform.position);
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1, PlayerPrefs.GetInt("ratasave"));
	}

	[Fact]
	public void GoalsLeadThroughEveryLevelAndWrapAfterTwentySeven()
	{
		for (int level = 1; level <= 27; level++)
		{
			Ball(level).OnTriggerEnter(Tagged("maali"));
			// Each goal loads level % 27 + 1: level 1 goes to 2, 26 goes to 27, and 27 wraps to 1.
			Assert.Equal(level % 27 + 1, Application.loadedLevel);
			Assert.Equal(level % 27 + 1, PlayerPrefs.GetInt("ratasave"));
		}
	}

	[Fact]
	public void ARunToTheGoalStoresItsTime()
	{
		// A record of 99 makes the 2.8 s run, stored as 3, the lower time.
		PlayerPrefs.SetInt("rata1aikasave", 99);
		var ball = Ball(1);
		ball.kello.Start();
		Steps(140, ball.kello);
		ball.OnTriggerEnter(Tagged("maali"));
		Assert.Equal(3, PlayerPrefs.GetInt("rata1aikasave"));
		Assert.Equal("3", ball.kello.ennatysaika.text);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void GoalWithoutASavedLevelOnlyRespawns()
	{
		Application.LoadLevel(4);
		// With ratasave 0 the goal acts like the ground, and level 4 stays loaded.
		var ball = Ball(0);
		ball.OnTriggerEnter(Tagged("maali"));
		Assert.Equal(new Vector3(1, 2, 3), ball.transform.position);
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void OnlyTheBallTakingTheKeyMovesTheDoor()
	{
		var door = new GameObject("este1").transform;
		var key = Attach<osuukoavainpalloon>("avain");
		key.OnTriggerEnter(Tagged("maa"));
		Assert.Equal(0, door.position.z);
		// Only the pallo tag moves the door, and two touches move it to z 20 just once.
		key.OnTriggerEnter(Tagged("pallo"));
		key.OnTriggerEnter(Tagged("pallo"));
		Assert.Equal(20, door.position.z);
	}

	[Fact]
	public void PlatformsBounceBetweenTheirLimitsAndTurn()
	{
		var platform = Attach<laattaliikkuuylos>("laatta");
		platform.arvo2 = 1;
		platform.arvo3 = 0;
		// 0.125 is exact in binary, so each update moves 0.5, or 4 units a second. The heights
		// turn after 1.5 and after -0.5, and exact float equality holds.
		Time.deltaTime = 0.125f;
		float[] heights = { 0.5f, 1, 1.5f, 1, 0.5f, 0, -0.5f, 0 };
		foreach (var height in heights)
		{
			platform.Update();
			Assert.Equal(height, platform.transform.position.y);
		}
		var turning = Attach<laattapyorii>("pyorija");
		Time.deltaTime = 2;
		// Two seconds turn the object 10 on y, which is 5 a second.
		turning.Update();
		Assert.Equal(10, turning.transform.eulerAngles.y);
	}
}
