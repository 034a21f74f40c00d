using UnityEngine;
using Xunit;

// The stand-in engine keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from fresh saved settings and the engine's default clock, as a new run would.
public abstract class SceneTest
{
	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		GameSave.instance.loadGameData();
		Time.timeScale = 1;
		GameConfig.nLevel = 0;
		GameConfig.nIsAntiAliasing = false;
	}

	// A scene object: inactive while its fields are set, as the engine loads them before Awake.
	protected static T Make<T>(string name) where T : Component, new()
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go.AddComponent<T>();
	}

	protected static GameObject Child(string name, Transform parent)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		return go;
	}
}
