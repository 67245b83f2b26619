using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, clean PlayerPrefs, no keys held and the clock at 0.
/// </summary>
public abstract class Scene
{
	protected Scene()
	{
		Application.LoadLevel(0);
		foreach (var music in new[] { "MenuMusic", "GameMusic" })
			if (GameObject.Find(music))
				Object.Destroy(GameObject.Find(music));
		PlayerPrefs.DeleteAll();
		Input.held.Clear();
		Application.openedURLs.Clear();
		Application.quitCalled = false;
		Time.time = 0;
		Time.deltaTime = 0;
	}

	protected static T Attach<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	protected static aika Clock()
	{
		var clock = Attach<aika>("kello");
		clock.label = Attach<GUIText>("aikateksti");
		clock.ennatysaika = Attach<GUIText>("ennatysteksti");
		return clock;
	}

	/// <summary>Steps the fixed timestep of 0.02 s count times.</summary>
	protected static void Steps(int count, aika clock)
	{
		for (int i = 0; i < count; i++)
		{
			Time.time += 0.02f;
			clock.FixedUpdate();
		}
	}
}
