// Stand-in for the Unity engine: only the part of its API that the game scripts in src/ call,
// each member doing the plain work its name says, and the few members a host needs to play the
// engine's part (make objects, send messages, set the input, read back what was drawn and played).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		/// <summary>
		/// Removes a GameObject from the search list at once and ignores other objects, whereas
		/// Unity delays destruction until the end of the frame and also destroys components.
		/// </summary>
		public static void Destroy(Object obj) {
			if (obj is GameObject g) GameObject.all.Remove(g);
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> all = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string tag;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			all.Add(this);
			transform = AddComponent<Transform>();
		}

		public static GameObject FindGameObjectWithTag(string tag) {
			// A tag no object carries gives null in this stub, unlike Unity, which throws for a
			// tag that is not defined.
			return all.Find(g => g.tag == tag && g.activeSelf);
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this, name = name };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component {
			return (T)components.Find(c => c is T);
		}

		// Calls the method of that name on every script of the object, as Unity's messages do.
		public void SendMessage(string methodName, object value = null) {
			// Does nothing when no component has the method, unlike Unity, which by default logs
			// an error for a message that has no receiver.
			foreach (Component c in components.ToArray()) {
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m != null) m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component {
		public Vector3 position;
	}

	public record struct Vector3(float x, float y, float z) {
		public static float Distance(Vector3 a, Vector3 b) {
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
			float d = Distance(current, target);
			if (d <= maxDistanceDelta || d == 0f) return target;
			float k = maxDistanceDelta / d;
			return new Vector3(current.x + (target.x - current.x) * k, current.y + (target.y - current.y) * k, current.z + (target.z - current.z) * k);
		}
	}

	public static class Mathf {
		public const float PI = (float)Math.PI;
		public static float Cos(float f) { return (float)Math.Cos(f); }
		public static float Sin(float f) { return (float)Math.Sin(f); }
	}

	public static class Time {
		public static float deltaTime;
	}

	public enum KeyCode { Escape }

	public static class Input {
		public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key) {
			return keysDown.Contains(key);
		}
	}

	public static class Application {
		public static string loadedLevelName = "";
		public static object levelAsked;

		/// <summary>
		/// Only records the level asked for, while Unity loads the scene.
		/// </summary>
		public static void LoadLevel(int index) { levelAsked = index; }
		public static void LoadLevel(string name) { levelAsked = name; }
		public static bool quitAsked;
		public static void Quit() { quitAsked = true; }
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Kept in memory only, unlike Unity's PlayerPrefs, which persist between runs.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Screen {
		public static int width = 800;
		public static int height = 600;
	}

	public record struct Rect(float x, float y, float width, float height);

	public class GUIStyle { }

	public class GUISkin : Object {
		public GUIStyle[] customStyles;
	}

	public static class GUI {
		public static List<(Rect rect, string text, GUIStyle style)> drawn = new List<(Rect, string, GUIStyle)>();
		// A click at this point makes the button under it return true, once.
		public static Vector3? click;

		public static void Box(Rect position, string text, GUIStyle style) {
			drawn.Add((position, text, style));
		}

		public static void Label(Rect position, string text, GUIStyle style) {
			drawn.Add((position, text, style));
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			drawn.Add((position, text, style));
			bool hit = click is Vector3 p && p.x >= position.x && p.x < position.x + position.width && p.y >= position.y && p.y < position.y + position.height;
			if (hit) click = null;
			return hit;
		}
	}

	public class Texture : Object { }

	public class AudioClip : Object { }

	public class AudioSource : Component {
		public List<AudioClip> played = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip) { played.Add(clip); }
	}

	public class Collider : Component { }

	public class Collision { }

	public static class Resources {
		// Finds path, with any extension, under the Resources folder beside the program.
		public static Object Load(string path, Type systemTypeInstance) {
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			if (!Directory.Exists(dir) || Directory.GetFiles(dir, Path.GetFileName(path) + ".*").Length == 0) return null;
			Object o = (Object)Activator.CreateInstance(systemTypeInstance);
			o.name = Path.GetFileName(path);
			return o;
		}
	}

	public class LineRenderer : Component {
		public Vector3[] positions = new Vector3[0];

		public void SetVertexCount(int count) { positions = new Vector3[count]; }
		public void SetPosition(int index, Vector3 position) { positions[index] = position; }
	}
}
