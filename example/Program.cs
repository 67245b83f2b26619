// The start: a short console program that does the engine's part for the game's scripts. It builds
// a scene's objects, attaches the real scripts, steps frames, sends clicks, keys and triggers, and
// prints what happens. No physics runs: the host rolls the ball itself while an arrow key is held.
using System;
using UnityEngine;

// One frame lasts 0.02 s, or 50 frames a second, which is the same fixed step the tests' Steps
// helper uses. So Frames(250) covers 5 s and Frames(750) covers 15 s.
const float step = 0.02f;

// Each call makes a fresh GameObject, so two calls with the same name give two objects.
// GameObject.Find then returns the first one still live.
T Attach<T>(string objectName) where T : Component, new()
{
	return new GameObject(objectName).AddComponent<T>();
}

string Music()
{
	// Destroy takes an object off the live list, so Find gives null for music that was replaced or
	// unloaded, and null reads false.
	return "MenuMusic " + (GameObject.Find("MenuMusic") ? "plays" : "gone") + ", GameMusic " + (GameObject.Find("GameMusic") ? "plays" : "gone");
}

string Texts(GameObject map)
{
	var texture = map.renderer.material.mainTexture;
	// A null mainTexture reads false and is printed as the material's own texture. Otherwise the
	// assigned Texture's name shows, such as kuva1 or grade3.
	return map.name + ": " + (texture ? texture.name : "own texture");
}

void Frames(int count, Action each)
{
	for (int i = 0; i < count; i++)
	{
		// deltaTime is set each frame for scripts that scale by it, such as the platform. time
		// only adds up: after 250 frames it is about 5, reached in float steps of 0.02.
		Time.deltaTime = step;
		Time.time += step;
		each();
	}
}

// Scene 0: the menu, the level-select view at x -31 and the info view at x 31.
radanvalintaan BuildMenu()
{
	// The camera is made first because the select, info and back clicks move the object named Main
	// Camera.
	new GameObject("Main Camera");
	for (int n = 1; n <= 9; n++)
		new GameObject("map" + n);
	Attach<menumusic>("MenuMusic").Awake();
	var grades = Attach<aika2>("grades");
	grades.kuva1 = new Texture("grade1");
	grades.kuva2 = new Texture("grade2");
	grades.kuva3 = new Texture("grade3");
	grades.kuva4 = new Texture("grade4");
	grades.kuva5 = new Texture("grade5");
	var select = Attach<radanvalintaan>("select");
	select.kuva1 = new Texture("kuva1");
	select.kuva2 = new Texture("kuva2");
	select.kuva3 = new Texture("kuva3");
	select.kuva4 = new Texture("kuva4");
	select.kuva5 = new Texture("kuva5");
	select.kuva6 = new Texture("kuva6");
	select.kuva7 = new Texture("kuva7");
	select.kuva8 = new Texture("kuva8");
	select.kuva9 = new Texture("kuva9");
	// grades starts before select. On a fresh run no record exists yet, so grades leaves the maps'
	// own textures, and the first select visit then sets the kuva pictures and the 99 records.
	grades.Start();
	select.Start();
	return select;
}

Console.WriteLine("== scene 0: menu");
var levelSelect = BuildMenu();
var camera = GameObject.Find("Main Camera").transform;
// The camera starts at (0, 0, 0). Info sets x to 31, back sets it to 0 and the level select sets
// it to -31, while y and z stay as they are.
Attach<inforuutuun>("info").OnMouseDown();
Console.WriteLine("info clicked: camera " + camera.position);
Attach<takaisin>("back").OnMouseDown();
Console.WriteLine("back clicked: camera " + camera.position);
levelSelect.OnMouseDown();
Console.WriteLine("level select clicked: camera " + camera.position + ", ekapelisave " + PlayerPrefs.GetInt("ekapelisave"));
Console.WriteLine(Texts(GameObject.Find("map1")) + ", " + Texts(GameObject.Find("map9")));
// LoadLevel(1) unloads every object not kept by DontDestroyOnLoad. The menu's camera and maps go,
// MenuMusic stays, and level 1 is then built by hand.
Attach<lataarata1>("rata1").OnMouseDown();
Console.WriteLine("rata1 clicked: level " + Application.loadedLevel + " loaded, ratasave " + PlayerPrefs.GetInt("ratasave"));

Console.WriteLine("== scene 1: level 1");
var ball = new GameObject("pallo");
ball.tag = "pallo";
ball.transform.position = new Vector3(0, 1, 0);
// The collider sits on the ball itself, so the key sees the pallo tag through the collider's
// gameObject.
var ballCollider = ball.AddComponent<Collider>();
var landing = ball.AddComponent<osuukomaahan>();
var steering = ball.AddComponent<keulii>();
steering.pallo = ball.AddComponent<Rigidbody>();
var follow = Attach<kameraseuraa>("Main Camera");
follow.target = ball.transform;
follow.distance = 8;
follow.distance2 = -3;
var clock = Attach<aika>("kello");
clock.label = Attach<GUIText>("aikateksti");
clock.ennatysaika = Attach<GUIText>("ennatysteksti");
landing.kello = clock;
var platform = Attach<laattaliikkuuylos>("laatta");
platform.arvo2 = 3;
platform.arvo3 = 0;
var key = Attach<osuukoavainpalloon>("avain");
new GameObject("este1").transform.position = new Vector3(0, 0, 40);
var ground = Attach<Collider>("maa");
ground.gameObject.tag = "maa";
var goal = Attach<Collider>("maali");
goal.gameObject.tag = "maali";
// GameMusic's Awake removes MenuMusic, so the next line prints MenuMusic gone and GameMusic plays.
Attach<gamemusic>("GameMusic").Awake();
var toMenu = Attach<radaltavalikkoon>("valikko");
Console.WriteLine(Music());
// Start records the spawn point, so it must run after the position is set to (0, 1, 0) and before
// any frame moves the ball. clock.Start then shows 99, the level 1 record from the first menu
// visit.
landing.Start();
clock.Start();
Console.WriteLine("clock started: best time " + clock.ennatysaika.text);

Input.held.Add(KeyCode.UpArrow);
Frames(250, () =>
{
	steering.FixedUpdate();
	clock.FixedUpdate();
	// The host rolls the ball 0.1 a frame, which is 25 units on z over 250 frames, ending at (0,
	// 1, 25).
	ball.transform.Translate(0, 0, step * 5);
	follow.Update();
	platform.Update();
	toMenu.Update();
});
// Clearing the keys stops the steering. The torque stays at 250 × 2000 = 500000 on x.
Input.held.Clear();
Console.WriteLine("after 5 s with UpArrow: ball " + ball.transform.position + ", torque " + steering.pallo.torque + ", camera " + follow.transform.position);
Console.WriteLine("platform y " + platform.transform.position.y + ", clock " + clock.label.text);

// Dropping 6 from y 1 leaves the ball at y -5. Hitting maa returns it to the recorded spawn (0, 1,
// 0).
ball.transform.Translate(0, -6, 0);
landing.OnTriggerEnter(ground);
follow.Update();
Console.WriteLine("fell onto maa: ball " + ball.transform.position + ", camera " + follow.transform.position);

key.OnTriggerEnter(ballCollider);
Console.WriteLine("key taken: este1 at " + GameObject.Find("este1").transform.position);

// These 750 frames bring the clock to about 20 s since clock.Start.
Frames(750, () => clock.FixedUpdate());
Console.WriteLine("clock " + clock.label.text);
// The goal stores the roughly 20 s run over the 99 record and, with ratasave 1, loads level 2.
// That unload removes the ball but keeps GameMusic.
landing.OnTriggerEnter(goal);
Console.WriteLine("goal reached: rata1aikasave " + PlayerPrefs.GetInt("rata1aikasave") + ", best time shown " + clock.ennatysaika.text);
Console.WriteLine("next: level " + Application.loadedLevel + " loaded, ratasave " + PlayerPrefs.GetInt("ratasave"));
Console.WriteLine("GameMusic " + (GameObject.Find("GameMusic") ? "plays" : "gone") + ", pallo " + (GameObject.Find("pallo") ? "still here" : "unloaded"));

Console.WriteLine("== scene 2: Escape back to the menu");
Input.held.Add(KeyCode.Escape);
Attach<radaltavalikkoon>("valikko").Update();
Input.held.Clear();
Console.WriteLine("level " + Application.loadedLevel + " loaded");
// ekapelisave is already 1, so the rebuilt menu keeps the stored records. The new maps start with
// no texture, and map2 still holds the 99 from the first visit.
BuildMenu();
Console.WriteLine("menu built again: " + Texts(GameObject.Find("map1")) + ", " + Texts(GameObject.Find("map2")));
Console.WriteLine(Music());
