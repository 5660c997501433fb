// A plain stand-in for the Unity engine (namespaces UnityEngine and UnityEngine.UI), written from the
// calls that the game's scripts make, since Unity itself can't be had here. It is not Unity: it keeps
// objects, frames, triggers, scene loads, keys, PlayerPrefs and sounds as simple as the scripts allow.
// What a player would see or hear goes to standard output; Debug.Log goes to standard error.
// The Host class at the end is the engine's own side, driven by examples/Play.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 left => new Vector2 (-1, 0);
		public static Vector2 right => new Vector2 (1, 0);
		public static Vector2 up => new Vector2 (0, 1);
		public static Vector2 operator * (Vector2 v, float d) => new Vector2 (v.x * d, v.y * d);
		public static Vector2 operator + (Vector2 a, Vector2 b) => new Vector2 (a.x + b.x, a.y + b.y);
		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0);
		public static implicit operator Vector2 (Vector3 v) => new Vector2 (v.x, v.y);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3 (float x, float y) : this (x, y, 0) { }
		public static Vector3 zero => new Vector3 (0, 0, 0);
		public static Vector3 left => new Vector3 (-1, 0, 0);
		public static Vector3 right => new Vector3 (1, 0, 0);
		public static Vector3 up => new Vector3 (0, 1, 0);
		public static Vector3 down => new Vector3 (0, -1, 0);
		public static Vector3 operator * (Vector3 v, float d) => new Vector3 (v.x * d, v.y * d, v.z * d);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
	}

	/// <summary>A turn about z only: the game is 2D.</summary>
	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity => new Quaternion { w = 1 };
		/// <summary>
		/// Only z is used and x and y are ignored, unlike Unity, which turns about all three axes.
		/// </summary>
		public static Quaternion Euler (float x, float y, float z)
		{
			double half = z * Math.PI / 360;
			return new Quaternion { z = (float)Math.Sin (half), w = (float)Math.Cos (half) };
		}
		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			double angle = 2 * Math.Atan2 (q.z, q.w), cos = Math.Cos (angle), sin = Math.Sin (angle);
			return new Vector3 ((float)(v.x * cos - v.y * sin), (float)(v.x * sin + v.y * cos), v.z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Only a GameObject can be destroyed here, since passing a component fails the cast; Unity
		/// instead removes just that component.
		/// </summary>
		public static void Destroy (Object obj) => Host.Destroy ((GameObject)obj);

		public static void DontDestroyOnLoad (Object target) => ((target as GameObject) ?? ((Component)target).gameObject).kept = true;

		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var from = (GameObject)(Object)original;
			// Children are not copied and components are shallow member-wise copies, whereas
			// Unity's Instantiate clones the whole hierarchy.
			var copy = new GameObject (from.name + "(Clone)", from.transform is RectTransform ? new[] { typeof (RectTransform) } : new Type[0]);
			copy.tag = from.tag;
			copy.activeSelf = from.activeSelf;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var c in from.components.Where (c => !(c is Transform)))
				copy.Attach (c.Copy ());
			return (T)(Object)copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept, removed;
		public string tag = "Untagged";
		public bool activeSelf { get; internal set; } = true;
		public Transform transform { get; private set; }

		/// <summary>Joins the scene; a RectTransform among the types makes it a UI object.</summary>
		public GameObject (string name, params Type[] components)
		{
			this.name = name;
			Attach (components.Contains (typeof (RectTransform)) ? new RectTransform () : new Transform ());
			foreach (var type in components.Where (t => t != typeof (RectTransform)))
				AddComponent (type);
			Host.Join (this);
		}

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>
		/// No OnEnable or OnDisable is sent, as Unity would send.
		/// </summary>
		public void SetActive (bool value) => activeSelf = value;

		internal void Attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
			if (c is Transform t)
				transform = t;
		}

		public Component AddComponent (Type componentType)
		{
			var c = (Component)Activator.CreateInstance (componentType);
			Attach (c);
			return c;
		}

		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof (T));

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public T[] GetComponents<T> () => components.OfType<T> ().ToArray ();

		public T GetComponentInParent<T> ()
		{
			for (var t = transform; t != null; t = t.parent) {
				var found = t.gameObject.GetComponent<T> ();
				if (found != null)
					return found;
			}
			return default (T);
		}

		public static GameObject Find (string name) => Host.Active.FirstOrDefault (o => o.name == name);

		/// <summary>
		/// A tag that no object has gives null here, unlike Unity, which throws for a tag that is
		/// not defined.
		/// </summary>
		public static GameObject FindWithTag (string tag) => Host.Active.FirstOrDefault (o => o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		internal Component Copy () => (Component)MemberwiseClone ();
	}

	public class Transform : Component
	{
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Transform parent { get; set; }

		public Vector3 position {
			// Parent rotation and scale are ignored, unlike Unity.
			get => parent == null ? localPosition : parent.position + localPosition;
			set => localPosition = parent == null ? value : value - parent.position;
		}

		/// <summary>Moves in the object's own axes, as Unity's default Space.Self does.</summary>
		public void Translate (Vector3 translation) => localPosition += rotation * translation;
	}

	public class RectTransform : Transform { }

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine (IEnumerator routine) => Host.StartRoutine (this, routine);

		public Coroutine StartCoroutine (string methodName) =>
			StartCoroutine ((IEnumerator)Host.Method (GetType (), methodName).Invoke (this, null));
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
		internal long resumeFrame;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		/// <summary>The frame's time, scaled: 0 while time is stopped.</summary>
		public static float deltaTime => Host.Step * timeScale;
		public static float timeScale { get; set; } = 1;
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>Loads at the end of the frame, as Unity does.</summary>
		public static void LoadLevel (string name) => Host.pendingLoad = name;

		/// <summary>
		/// The address is printed rather than opened in a browser as Unity does.
		/// </summary>
		public static void OpenURL (string url) => Console.WriteLine ("url: " + url);
	}

	public enum KeyCode { A, D, W, UpArrow, RightArrow, LeftArrow }

	public static class Input
	{
		public static bool GetKey (KeyCode key) => Host.held.Contains (key);
		public static bool GetKeyDown (KeyCode key) => Host.down.Contains (key);
	}

	public static class Debug
	{
		public static void Log (object message) => Console.Error.WriteLine (message);
	}

	/// <summary>Ints in a plain key=value file in the working folder, written on each SetInt.</summary>
	public static class PlayerPrefs
	{
		const string File = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values => values ??= System.IO.File.Exists (File)
			? System.IO.File.ReadAllLines (File).Select (l => l.Split ('=')).ToDictionary (p => p[0], p => int.Parse (p[1]))
			: new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue) => Values.TryGetValue (key, out var v) ? v : defaultValue;

		public static void SetInt (string key, int value)
		{
			Values[key] = value;
			System.IO.File.WriteAllLines (File, Values.Select (p => p.Key + "=" + p.Value));
		}
	}

	public sealed class Animator : Behaviour
	{
		static readonly Dictionary<int, string> names = new Dictionary<int, string> ();
		internal string state;
		public float speed { get; set; } = 1;

		public static int StringToHash (string name)
		{
			// The hash values are not Unity's. The name is recorded so that Play can report state
			// names.
			int hash = 17;
			foreach (char c in name)
				hash = unchecked (hash * 31 + c);
			names[hash] = name;
			return hash;
		}

		public void Play (int stateNameHash) => state = names.TryGetValue (stateNameHash, out var n) ? n : stateNameHash.ToString ();
	}

	public sealed class AudioClip : Object { }

	public sealed class Sprite : Object { }

	public sealed class AudioSource : Behaviour
	{
		public float volume { get; set; } = 1;

		/// <summary>
		/// volume is ignored here, unlike Unity.
		/// </summary>
		public void PlayOneShot (AudioClip clip)
		{
			if (!AudioListener.pause && clip != null)
				Console.WriteLine ("sound: " + clip.name);
		}
	}

	public sealed class AudioListener : Behaviour
	{
		public static bool pause { get; set; }
	}

	public sealed class SpriteRenderer : Component
	{
		public Color color { get; set; } = new Color (1, 1, 1, 1);
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger { get; set; }
	}

	public sealed class BoxCollider2D : Collider2D
	{
		/// <summary>
		/// There is no offset, and the overlap test ignores the object's rotation and scale, unlike
		/// Unity.
		/// </summary>
		public Vector2 size { get; set; } = new Vector2 (1, 1);
	}

	/// <summary>Forces (mass 1) and velocity only: no gravity, no solid contacts.</summary>
	public sealed class Rigidbody2D : Component
	{
		internal Vector2 force;
		public Vector2 velocity { get; set; }
		public void AddForce (Vector2 force) => this.force += force;
	}

	/// <summary>The engine's own side: the scene, the frames, the physics step and scene loads.</summary>
	public static class Host
	{
		public const float Step = 0.02f;
		const double Epsilon = 1e-6;
		static readonly List<GameObject> scene = new List<GameObject> ();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
		static readonly List<Coroutine> routines = new List<Coroutine> ();
		static readonly List<GameObject> doomed = new List<GameObject> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)> ();
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode> (), down = new HashSet<KeyCode> ();
		internal static string pendingLoad;
		static double time, fixedTime;
		static long frame;

		/// <summary>Builds the named scene's objects when it loads.</summary>
		public static Action<string> SceneBuilder;

		/// <summary>Every object in the scene, active or not.</summary>
		public static IEnumerable<GameObject> Objects => scene;

		internal static IEnumerable<GameObject> Active => scene.Where (o => o.activeInHierarchy);

		internal static void Join (GameObject o) => scene.Add (o);

		/// <summary>Takes an object out of the scene to serve as a prefab.</summary>
		public static void KeepOut (GameObject o) => scene.Remove (o);

		public static void Hold (KeyCode key)
		{
			if (held.Add (key))
				down.Add (key);
		}

		public static void Release (KeyCode key) => held.Remove (key);

		internal static void Destroy (GameObject o) => doomed.Add (o);

		internal static MethodInfo Method (Type type, string name)
		{
			if (!methods.TryGetValue ((type, name), out var m))
				methods[(type, name)] = m = type.GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return m;
		}

		static void Send (Component c, string message, params object[] args) => Method (c.GetType (), message)?.Invoke (c, args);

		static List<MonoBehaviour> Behaviours () =>
			Active.SelectMany (o => o.GetComponents<MonoBehaviour> ()).Where (b => b.enabled).ToList ();

		static List<MonoBehaviour> Started () => Behaviours ().Where (started.Contains).ToList ();

		internal static Coroutine StartRoutine (MonoBehaviour owner, IEnumerator routine)
		{
			var c = new Coroutine { owner = owner, routine = routine };
			routines.Add (c);
			Resume (c);
			return c;
		}

		static void Resume (Coroutine c)
		{
			if (!c.routine.MoveNext ()) {
				routines.Remove (c);
				return;
			}
			c.resumeFrame = frame + 1;
			c.resumeAt = c.routine.Current is WaitForSeconds w ? time + w.seconds : 0;
		}

		/// <summary>Loads a scene now: everything not kept by DontDestroyOnLoad goes.</summary>
		public static void Load (string name)
		{
			pendingLoad = null;
			foreach (var o in scene.Where (o => !Root (o).kept).ToList ())
				Remove (o);
			Application.loadedLevelName = name;
			Console.WriteLine ("scene: " + name);
			SceneBuilder?.Invoke (name);
		}

		static GameObject Root (GameObject o) => o.transform.parent == null ? o : Root (o.transform.parent.gameObject);

		static void Remove (GameObject o)
		{
			foreach (var child in scene.Where (c => c.transform.parent == o.transform).ToList ())
				Remove (child);
			scene.Remove (o);
			o.removed = true;
			routines.RemoveAll (c => c.owner.gameObject == o);
		}

		/// <summary>One frame of 0.02 s: Start, fixed steps, Update, coroutines, tweens, destroys, a load.</summary>
		public static void Frame ()
		{
			frame++;
			time += Time.deltaTime;
			foreach (var b in Behaviours ().Where (b => started.Add (b)))
				Send (b, "Start");
			while (fixedTime + Step <= time + Epsilon) {
				fixedTime += Step;
				foreach (var b in Started ())
					Send (b, "FixedUpdate");
				Physics ();
			}
			foreach (var b in Started ())
				Send (b, "Update");
			// Coroutines go on while their object is inactive, unlike Unity, which stops them when
			// the object is deactivated.
			foreach (var c in routines.ToList ())
				if (routines.Contains (c) && frame >= c.resumeFrame && time >= c.resumeAt - Epsilon)
					Resume (c);
			LeanTween.Advance (Time.deltaTime, Step);
			foreach (var o in doomed.ToList ())
				Remove (o);
			doomed.Clear ();
			down.Clear ();
			if (pendingLoad != null)
				Load (pendingLoad);
		}

		static void Physics ()
		{
			foreach (var body in Active.Select (o => o.GetComponent<Rigidbody2D> ()).Where (r => r != null)) {
				body.velocity += body.force * Step;
				body.force = new Vector2 ();
				body.transform.position += (Vector3)(body.velocity * Step);
			}
			var boxes = Active.SelectMany (o => o.GetComponents<BoxCollider2D> ()).Where (b => b.enabled).ToList ();
			var now = new HashSet<(Collider2D, Collider2D)> ();
			// No Rigidbody2D is needed for trigger messages here, unlike Unity, which needs one on
			// at least one of the pair.
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
					if ((boxes[i].isTrigger || boxes[j].isTrigger) && boxes[i].gameObject != boxes[j].gameObject && Overlap (boxes[i], boxes[j]))
						now.Add ((boxes[i], boxes[j]));
			foreach (var pair in now)
				Trigger (pair, touching.Contains (pair) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
			foreach (var pair in touching.Where (p => !now.Contains (p) && !p.Item1.gameObject.removed && !p.Item2.gameObject.removed))
				Trigger (pair, "OnTriggerExit2D");
			touching = now;
		}

		static bool Overlap (BoxCollider2D a, BoxCollider2D b)
		{
			Vector3 pa = a.transform.position, pb = b.transform.position;
			return Math.Abs (pa.x - pb.x) * 2 < a.size.x + b.size.x && Math.Abs (pa.y - pb.y) * 2 < a.size.y + b.size.y;
		}

		static void Trigger ((Collider2D a, Collider2D b) pair, string message)
		{
			foreach (var m in pair.a.gameObject.GetComponents<MonoBehaviour> ())
				Send (m, message, pair.b);
			foreach (var m in pair.b.gameObject.GetComponents<MonoBehaviour> ())
				Send (m, message, pair.a);
		}

		/// <summary>One line of what a player sees of an object: place, state, sprite, alpha, volume.</summary>
		public static string Describe (GameObject o)
		{
			var p = o.transform.position;
			var line = $"{o.name} ({Number (p.x)}, {Number (p.y)}) {(o.activeInHierarchy ? "active" : "inactive")}";
			if (o.transform.localScale.x != 1)
				line += " scale " + Number (o.transform.localScale.x);
			foreach (var c in o.components) {
				if (c is Animator a)
					line += (a.state == null ? "" : " state " + a.state) + (a.speed == 1 ? "" : " speed " + Number (a.speed));
				else if (c is UI.Image i && i.sprite != null)
					line += " sprite " + i.sprite.name;
				else if (c is SpriteRenderer r)
					line += " alpha " + Number (r.color.a);
				else if (c is AudioSource s)
					line += " volume " + Number (s.volume);
				else if (c is Behaviour b && !(c is MonoBehaviour) && !b.enabled)
					line += " " + c.GetType ().Name + " off";
			}
			return line;
		}

		static string Number (float v) => (Math.Round (v, 2) + 0.0).ToString ("0.##", CultureInfo.InvariantCulture);
	}
}

namespace UnityEngine.UI
{
	public sealed class Image : Behaviour
	{
		public Sprite sprite { get; set; }
	}
}
