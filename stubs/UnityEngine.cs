// A plain stand-in for the Unity engine (UnityEngine API), not Unity itself: only the members that
// Esmaga's scripts call, and Scene, with which the start (examples/Play) loads scenes and runs frames.
// No drawing, no sound device and no real physics: boxes, rays along +z and printed lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class Object {
		public string name;
		// Only whole objects are destroyed by the scripts: the object leaves the scene.
		public static void Destroy(Object obj) { Scene.objects.Remove(obj as GameObject); }
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		// A new object joins the loaded scene.
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Scene.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component { return GetComponents<T>().FirstOrDefault(); }
		public IEnumerable<T> GetComponents<T>() where T : Component { return components.OfType<T>(); }
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
	}

	public class Transform : Component {
		public Vector3 position { get; set; }
		public Vector3 eulerAngles { get; private set; }
		public void Rotate(float x, float y, float z) {
			eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
		}
	}

	// A box centred on its object.
	public class Collider : Component {
		public bool isTrigger;
		public Vector3 size = new Vector3(1, 1, 1);

		internal bool Holds(float x, float y) {
			var p = transform.position;
			return Math.Abs(x - p.x) <= size.x / 2 && Math.Abs(y - p.y) <= size.y / 2;
		}

		internal bool Overlaps(Collider other) {
			Vector3 a = transform.position, b = other.transform.position;
			return Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2
				&& Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2
				&& Math.Abs(a.z - b.z) < (size.z + other.size.z) / 2;
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public void StartCoroutine(IEnumerator routine) { Scene.Resume(this, routine); }

		// Unity calls its messages by name, whether they are public, virtual or neither.
		internal void Send(string message, params object[] args) {
			GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip) { Console.WriteLine("sound " + clip.name); }
	}

	public class TextMesh : Component { public string text; }
	public class GUIText : Component { public string text; }

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time {
		public static float deltaTime { get { return 1f / 60; } }
	}

	public static class Input {
		internal static Vector3? click;
		public static bool GetMouseButtonDown(int button) { return button == 0 && click.HasValue; }
		public static Vector3 mousePosition { get { return click ?? new Vector3(); } }
	}

	// A ray goes along +z from its origin.
	public struct Ray { public Vector3 origin; }

	public struct RaycastHit { public Transform transform; }

	// An orthographic camera: one screen unit is one world unit.
	public class Camera : Component {
		public static Camera main {
			get { return Scene.objects.Where(o => o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(); }
		}
		public Ray ScreenPointToRay(Vector3 point) {
			return new Ray { origin = new Vector3(point.x, point.y, transform.position.z) };
		}
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit) {
			var nearest = Scene.Colliders()
				.Where(c => c.transform.position.z > ray.origin.z && c.Holds(ray.origin.x, ray.origin.y))
				.OrderBy(c => c.transform.position.z).FirstOrDefault();
			hit = new RaycastHit { transform = nearest?.transform };
			return nearest != null;
		}
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key) { return values.TryGetValue(key, out var value) ? value : 0; }
		public static void SetInt(string key, int value) { values[key] = value; }
	}

	public static class Application {
		public static void LoadLevel(string name) { Scene.pending = name; }
		public static void Quit() {
			Console.WriteLine("quit");
			Scene.quit = true;
		}
	}

	// The engine's part, which Unity has inside: the loaded scene and its frames.
	public static class Scene {
		public static string name;
		public static Action<string> build;    // set by the start: makes the objects of the named scene
		public static bool quit;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string pending;
		static int frame;
		static readonly List<(MonoBehaviour owner, IEnumerator routine, int frame)> waiting = new();
		static HashSet<(Collider trigger, Collider other)> contacts = new();

		public static IReadOnlyList<GameObject> Objects { get { return objects; } }

		public static void Load(string level) {
			Console.WriteLine("load " + level);
			objects.Clear();
			waiting.Clear();
			contacts.Clear();
			name = level;
			build(level);
		}

		// One frame, with the left mouse button pressed at the screen point click, if there is one.
		public static void Frame(Vector3? click = null) {
			frame++;
			Input.click = click;
			var behaviours = objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
			foreach (var b in behaviours.Where(b => !b.started && Alive(b))) {
				b.started = true;
				b.Send("Start");
			}
			foreach (var b in behaviours.Where(Alive))
				b.Send("Update");
			Input.click = null;

			foreach (var w in waiting.Where(w => w.frame <= frame).ToList()) {
				waiting.Remove(w);
				if (Alive(w.owner))
					Resume(w.owner, w.routine);
			}

			var colliders = Colliders();
			var now = (from trigger in colliders where trigger.isTrigger
				from other in colliders where other != trigger && trigger.Overlaps(other)
				select (trigger, other)).ToHashSet();
			var started = now.Where(c => !contacts.Contains(c)).ToList();
			contacts = now;
			foreach (var (trigger, other) in started)
				foreach (var b in trigger.gameObject.GetComponents<MonoBehaviour>().Where(Alive))
					b.Send("OnTriggerEnter", other);

			if (pending != null) {
				var level = pending;
				pending = null;
				Load(level);
			}
		}

		// Runs a coroutine to its next yield; it goes on after the seconds of a WaitForSeconds, else next frame.
		internal static void Resume(MonoBehaviour owner, IEnumerator routine) {
			if (!routine.MoveNext())
				return;
			var wait = routine.Current is WaitForSeconds w ? (int)Math.Round(w.seconds / Time.deltaTime) : 1;
			waiting.Add((owner, routine, frame + wait));
		}

		internal static List<Collider> Colliders() {
			return objects.SelectMany(o => o.GetComponents<Collider>()).ToList();
		}

		static bool Alive(Component c) { return objects.Contains(c.gameObject); }
	}
}
