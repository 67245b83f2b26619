// A plain stand-in for Unity's engine, not the engine. It holds only the members that the scripts
// in src/ call and the few that the example and tests need to play the engine's part: no physics,
// rendering, sound or scene files. The host builds each scene's objects, sets Time and the held
// keys, and sends the messages (Awake, Start, Update, ...) itself.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;

		// A destroyed object reads false, as does null.
		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

		public static void Destroy(Object o)
		{
			o.destroyed = true;
			GameObject.live.Remove(o as GameObject);
		}

		public static void DontDestroyOnLoad(Object o) { GameObject.kept.Add(o as GameObject); }

		// Every object not kept by DontDestroyOnLoad goes when a scene is unloaded.
		internal static void UnloadScene()
		{
			foreach (var o in GameObject.live.ToArray())
				if (!GameObject.kept.Contains(o))
					Destroy(o);
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> live = new List<GameObject>();
		internal static readonly HashSet<GameObject> kept = new HashSet<GameObject>();

		public string tag = "Untagged";
		public readonly Transform transform = new Transform();
		public readonly Renderer renderer = new Renderer();

		public GameObject(string name)
		{
			this.name = name;
			live.Add(this);
		}

		public static GameObject Find(string name) { return live.Find(o => o.name == name); }

		public T AddComponent<T>() where T : Component, new()
		{
			return new T { gameObject = this };
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
	}

	public class MonoBehaviour : Component { }

	public class GUIText : Component
	{
		public string text = "";
	}

	public class Collider : Component { }

	public class Rigidbody : Component
	{
		// The sum of the torque given; no physics runs.
		public Vector3 torque;

		public void AddTorque(float x, float y, float z)
		{
			torque.x += x;
			torque.y += y;
			torque.z += z;
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 eulerAngles;

		public void Translate(float x, float y, float z)
		{
			position.x += x;
			position.y += y;
			position.z += z;
		}

		public void Rotate(float x, float y, float z)
		{
			eulerAngles.x += x;
			eulerAngles.y += y;
			eulerAngles.z += z;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public class Renderer
	{
		public readonly Material material = new Material();
	}

	public class Material
	{
		public Texture mainTexture;
	}

	// A named blank placeholder; no art is loaded.
	public class Texture : Object
	{
		public Texture(string name) { this.name = name; }
	}

	public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow, Escape }

	public static class Input
	{
		// The keys the host holds down.
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
	}

	public static class Application
	{
		public static int loadedLevel;
		// Records of Quit and OpenURL: nothing exits and no browser opens.
		public static bool quitCalled;
		public static readonly List<string> openedURLs = new List<string>();

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Object.UnloadScene();
		}

		public static void Quit() { quitCalled = true; }

		public static void OpenURL(string url) { openedURLs.Add(url); }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) { ints[key] = value; }

		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Time
	{
		// Set by the host as it steps frames.
		public static float time;
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
