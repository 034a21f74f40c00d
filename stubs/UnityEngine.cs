// Stand-in for the Unity engine (UnityEngine.dll): only the members that the game's scripts and the
// example call. There is no renderer, physics or scene loader; the host (example/ or a test) plays
// the engine's part by creating objects and sending them messages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;

		// Like the engine: a destroyed or missing object tests false.
		public static implicit operator bool(Object o) { return o is not null && !o.destroyed; }

		public static void Destroy(Object o)
		{
			// Destroy flags the object and its components at once, so it tests false straight
			// away; Unity defers destruction to the end of the frame.
			o.destroyed = true;
			if (o is GameObject go)
				foreach (Component c in go.components) c.destroyed = true;
		}

		public static Object Instantiate(Object original)
		{
			// Instantiate here builds an empty object that keeps only the name plus (Clone) and
			// the tag, and returns its Transform; Unity copies every component and child and
			// returns an object of the original's type.
			GameObject source = ((Component)original).gameObject;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			return clone.transform;
		}

		/// <summary>
		/// An empty body here; Unity keeps the object through later scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object o) { }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool awoken;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() where T : class { return gameObject.GetComponentInChildren<T>(); }

		// Calls the named method, whatever its access, if this component has it.
		internal bool Receive(string method, object[] args)
		{
			for (Type t = GetType(); t != null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == method && m.GetParameters().Length == args.Length)
					{
						m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
						return true;
					}
			return false;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour { }

	public class GameObject : Object
	{
		static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform;
		public GameObject gameObject { get { return this; } }

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		// On an active object Awake and OnEnable run at once, as in the engine.
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			if (activeSelf) Wake(c);
			return c;
		}

		void Wake(Component c)
		{
			if (!c.awoken)
			{
				c.awoken = true;
				// Only Awake and OnEnable are sent; unlike Unity, Start is never called, so hosts
				// send it themselves.
				c.Receive("Awake", Array.Empty<object>());
			}
			c.Receive("OnEnable", Array.Empty<object>());
		}

		public void SetActive(bool value)
		{
			if (value == activeSelf) return;
			activeSelf = value;
			// Only this object's components are woken or disabled; in Unity, activating or
			// deactivating an object also enables or disables its active children.
			foreach (Component c in components.ToArray())
			{
				if (value) Wake(c);
				else c.Receive("OnDisable", Array.Empty<object>());
			}
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
				if (c is T t) return t;
			return null;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T GetComponentInChildren<T>() where T : class
		{
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < transform.childCount; i++)
				found = transform.GetChild(i).gameObject.GetComponentInChildren<T>();
			return found;
		}

		// The newest active object with the tag.
		public static GameObject FindGameObjectWithTag(string tag)
		{
			for (int i = all.Count - 1; i >= 0; i--)
				if (all[i] && all[i].activeSelf && all[i].tag == tag) return all[i];
			return null;
		}

		public void SendMessage(string methodName, object value = null)
		{
			object[] args = value == null ? Array.Empty<object>() : new[] { value };
			bool received = false;
			foreach (Component c in components.ToArray())
				received |= c.Receive(methodName, args);
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
	}

	// Values are stored as given: there is no parent maths.
	public class Transform : Component
	{
		readonly List<Transform> children = new List<Transform>();
		Transform mParent;
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return mParent; }
			set
			{
				if (mParent != null) mParent.children.Remove(this);
				mParent = value;
				if (value != null) value.children.Add(this);
			}
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }
		public Transform root { get { return mParent == null ? this : mParent.root; } }
	}

	public class Camera : Behaviour
	{
		public int pixelWidth;
		public int pixelHeight;
		public float aspect;
		public float[] layerCullDistances = new float[32];
	}

	public class Collider : Component { }

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Renderer : Component { }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		public bool playOnAwake = true;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true until Stop or Pause, unlike Unity, where it clears once a
		/// non-looping clip ends; with no clip it stays false.
		/// </summary>
		public void Play() { isPlaying = clip; }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }

		// Plays the clip once: the source holds it while it plays.
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			// Unlike Unity, PlayOneShot here replaces the source's clip and volume; Unity leaves
			// both unchanged and mixes the clip over what is playing.
			this.clip = clip;
			volume = volumeScale;
			Play();
		}
	}

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public static class Resources
	{
		// An AudioClip named after the file found under Resources/<path> beside the program.
		public static Object Load(string path)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string dir = Path.GetDirectoryName(file);
			if (!Directory.Exists(dir)) return null;
			string[] found = Directory.GetFiles(dir, Path.GetFileName(file) + ".*");
			if (found.Length == 0) return null;
			return new AudioClip { name = Path.GetFileNameWithoutExtension(found[0]) };
		}
	}

	// Kept in memory only.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out int v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public static class GUI
	{
		// The click that the host sets before it sends OnGUI; null for none.
		public static Vector2? click;
		public static bool Button(Rect position, string text) { return click.HasValue && position.Contains(click.Value); }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class RenderSettings
	{
		public static Color ambientLight;
	}

	public static class QualitySettings
	{
		public static int antiAliasing;
	}

	// Set by the host for each frame.
	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public enum SystemLanguage { Chinese, English }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static int loadedLevel;
		// The scene last asked for, -1 for none: no scene is loaded.
		public static int levelAsked = -1;
		public static void LoadLevel(int index) { levelAsked = index; Debug.Log("LoadLevel " + index); }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class HideInInspector : Attribute { }

	public class ExecuteInEditMode : Attribute { }

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	// The Android side (the activity and the UMeng SDK behind it): each Call is recorded and logged.
	public class AndroidJavaObject
	{
		public static readonly List<string> calls = new List<string>();
		readonly string className;

		public AndroidJavaObject(string className) { this.className = className; }

		public void Call(string methodName, params object[] args)
		{
			string call = methodName + "(" + string.Join(", ", args) + ")";
			calls.Add(call);
			Debug.Log(className + "." + call);
		}

		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
		{
			return (T)new AndroidJavaObject(className + "." + fieldName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
