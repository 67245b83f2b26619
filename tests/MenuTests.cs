/*
 * Exercises the menu scripts: the level select's one-time setup, the camera moves between views,
 * the 27 level buttons, the grade pictures, the music handover across loads, Escape, the home page
 * link and the animated picture. Objects are made by hand in a fresh Scene. Where a script has
 * many fields or types named by number, the test reaches them by reflection on the name.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>
	/// Makes map1 to map9 and gives the select's kuva fields new textures. The returned array is
	/// indexed 1 to 9, leaving slot 0 unused, so that identity can be checked with Assert.Same.
	/// </summary>
	static Texture[] MapScene(radanvalintaan select)
	{
		var kuvat = new Texture[10];
		for (int n = 1; n <= 9; n++)
		{
			new GameObject("map" + n);
			kuvat[n] = new Texture("kuva" + n);
			typeof(radanvalintaan).GetField("kuva" + n).SetValue(select, kuvat[n]);
		}
		return kuvat;
	}

	[Fact]
	public void LevelSelectSetsUpTheFirstRunOnlyOnce()
	{
		var camera = new GameObject("Main Camera").transform;
		camera.position = new Vector3(0, 2, 3);
		var select = Attach<radanvalintaan>("select");
		var kuvat = MapScene(select);
		select.Start();
		select.OnMouseDown();

		// Only x changes, to -31.
		Assert.Equal(new Vector3(-31, 2, 3), camera.position);
		Assert.Equal(1, PlayerPrefs.GetInt("ekapelisave"));
		for (int n = 1; n <= 9; n++)
		{
			Assert.Equal(99, PlayerPrefs.GetInt("rata" + n + "aikasave"));
			Assert.Same(kuvat[n], GameObject.Find("map" + n).renderer.material.mainTexture);
		}

		// A later visit to the menu reads the stored flag and only moves the camera.
		PlayerPrefs.SetInt("rata1aikasave", 20);
		// Clearing map1's texture and raising its record show that the later visit neither resets
		// records nor reassigns pictures once ekapelisave is 1.
		GameObject.Find("map1").renderer.material.mainTexture = null;
		camera.position = new Vector3(0, 2, 3);
		var later = Attach<radanvalintaan>("select");
		later.Start();
		later.OnMouseDown();
		Assert.Equal(-31, camera.position.x);
		Assert.Equal(20, PlayerPrefs.GetInt("rata1aikasave"));
		Assert.Null(GameObject.Find("map1").renderer.material.mainTexture);
	}

	[Fact]
	public void InfoViewAndBackMoveOnlyTheCameraX()
	{
		var camera = new GameObject("Main Camera").transform;
		camera.position = new Vector3(-31, 2, 3);
		Attach<inforuutuun>("info").OnMouseDown();
		// From -31, info sets x to 31 and back sets it to 0, and y and z stay.
		Assert.Equal(new Vector3(31, 2, 3), camera.position);
		Attach<takaisin>("back").OnMouseDown();
		Assert.Equal(new Vector3(0, 2, 3), camera.position);
	}

	[Fact]
	public void EachLevelButtonLoadsItsLevelAndSavesIt()
	{
		for (int n = 1; n <= 27; n++)
		{
			// The buttons lataarata1 to lataarata27 are found by name in the scripts' assembly.
			// They are created with Activator, with no GameObject, since OnMouseDown needs none
			// here.
			var type = typeof(radanvalintaan).Assembly.GetType("lataarata" + n);
			type.GetMethod("OnMouseDown").Invoke(Activator.CreateInstance(type), null);
			Assert.Equal(n, Application.loadedLevel);
			Assert.Equal(n, PlayerPrefs.GetInt("ratasave"));
		}
	}

	[Fact]
	public void GradesFollowTheFirstBoundEachMapsTimeFallsUnder()
	{
		var grades = Attach<aika2>("grades");
		// Slot 0 is null, so an expected grade of 0 asserts that the material has no texture.
		var kuvat = new Texture[] { null, new Texture("kuva1"), new Texture("kuva2"), new Texture("kuva3"), new Texture("kuva4"), new Texture("kuva5") };
		grades.kuva1 = kuvat[1];
		grades.kuva2 = kuvat[2];
		grades.kuva3 = kuvat[3];
		grades.kuva4 = kuvat[4];
		grades.kuva5 = kuvat[5];
		// Per map: stored best time and the grade expected, 0 for the material's own texture.
		// Level 8 was never finished: its key is missing and reads as the no-record 99.
		int[] times = { 18, 25, 33, 44, 64, 65, 0, 99, 74 };
		// Bounds differ per map: map6's 65 gets no grade while map9's 74 gets the fifth picture,
		// and map7's 0 gets the first.
		int[] expected = { 1, 2, 3, 4, 5, 0, 1, 0, 5 };
		for (int n = 1; n <= 9; n++)
		{
			new GameObject("map" + n);
			if (n != 8)
				PlayerPrefs.SetInt("rata" + n + "aikasave", times[n - 1]);
		}
		grades.Start();
		for (int n = 1; n <= 9; n++)
			Assert.Same(kuvat[expected[n - 1]], GameObject.Find("map" + n).renderer.material.mainTexture);
	}

	[Fact]
	public void MenuMusicAndGameMusicReplaceEachOtherAndSurviveLoads()
	{
		Attach<menumusic>("MenuMusic").Awake();
		Application.LoadLevel(1);
		// MenuMusic survives the load into level 1.
		Assert.True(GameObject.Find("MenuMusic"));
		Attach<gamemusic>("GameMusic").Awake();
		// GameMusic's Awake removes MenuMusic.
		Assert.False(GameObject.Find("MenuMusic"));
		Application.LoadLevel(2);
		Assert.True(GameObject.Find("GameMusic"));
		Application.LoadLevel(0);
		Attach<menumusic>("MenuMusic").Awake();
		// Back in the menu, MenuMusic's Awake removes GameMusic in turn.
		Assert.False(GameObject.Find("GameMusic"));
		Assert.True(GameObject.Find("MenuMusic"));
	}

	[Fact]
	public void EscapeGoesToTheMenuInALevelAndQuitsInTheMenu()
	{
		Application.LoadLevel(5);
		var toMenu = Attach<radaltavalikkoon>("valikko");
		var close = Attach<suljenappi>("sulje");
		toMenu.Update();
		close.Update();
		// With no Escape held, neither script acts.
		Assert.Equal(5, Application.loadedLevel);
		Assert.False(Application.quitCalled);
		Input.held.Add(KeyCode.Escape);
		toMenu.Update();
		close.Update();
		// With Escape held, radaltavalikkoon loads the menu and suljenappi quits, both in the same
		// frame.
		Assert.Equal(0, Application.loadedLevel);
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void HomePageOpensOnceWhileHovered()
	{
		var link = Attach<avaakotisivu>("kotisivu");
		link.Start();
		link.OnMouseOver();
		link.OnMouseOver();
		// Two hovers after Start open the page once.
		Assert.Single(Application.openedURLs);
	}

	[Fact]
	public void AnimatedPictureStepsFramesAtEachSpeed()
	{
		var picture = Attach<kuvanvaihto>("kuva");
		picture.frames = new[] { new Texture("f0"), new Texture("f1"), new Texture("f2"), new Texture("f3") };
		Time.time = 0.75f;
		// 0.75 s at 0, 2, 10 and 30 frames a second is frame 0, 1, 3 and 2 of 4.
		Action[] speeds = { picture.vauhti0, picture.vauhti1, picture.vauhti2, picture.vauhti3 };
		// Traced as the whole part of time × speed, taken modulo 4: 0 stays 0, 1.5 gives 1, 7.5
		// gives 7, which is 3, and 22.5 gives 22, which is 2.
		int[] expected = { 0, 1, 3, 2 };
		for (int i = 0; i < 4; i++)
		{
			speeds[i]();
			picture.Update();
			Assert.Same(picture.frames[expected[i]], picture.renderer.material.mainTexture);
		}
	}
}
