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
		Application.systemLanguage = SystemLanguage.English;
		GameConfig.nLevel = 0;
		GameConfig.nIsAntiAliasing = false;
	}

	protected static GameObject Child(string name, Transform parent)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		return go;
	}
}
