// Stand-in for the Unity engine: only the members that src/, example/ and tests/ call. World plays
// Unity's player loop; rotation is about y alone and colliders are boxes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public static implicit operator bool(Object o) => o != null;
	}

	public class GameObject : Object {
		public Transform transform;
		public string tag;
		public int layer;
		public bool activeSelf = true;

		public GameObject(string name) { this.name = name; World.components.Add(transform = new Transform { gameObject = this }); }
		public GameObject gameObject => this;
		public bool activeInHierarchy => activeSelf && (!transform.parent || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) { activeSelf = value; World.Sync(); }
		public T GetComponent<T>() where T : Component => World.components.Find(c => c.gameObject == this && c is T) as T;
		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			World.components.Add(c);
			World.Sync();
			return c;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public new string name => gameObject.name;
		public string tag => gameObject.tag;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {
		internal bool awoken, enabled, started;
		internal void Call(string method, params object[] args) =>
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
		public static void print(object message) => Console.WriteLine(message);
		public void Invoke(string method, float time) => InvokeRepeating(method, time, 0);
		public void InvokeRepeating(string method, float time, float repeat) => World.After(time, () => Call(method), (this, method), repeat);
		public void CancelInvoke(string method) => World.timers.RemoveAll(t => Equals(t.key, (this, method)));
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition, eulerAngles;
		/// <summary>
		/// Adds parent offsets only; Unity also applies the parent's rotation and scale.
		/// </summary>
		public Vector3 position { get => parent ? parent.position + localPosition : localPosition; set => localPosition = parent ? value - parent.position : value; }
		/// <summary>
		/// Always world up here, while Unity's up turns with the rotation.
		/// </summary>
		public Vector3 up => new Vector3(0, 1, 0);
		public IEnumerator<Transform> GetEnumerator() => World.components.OfType<Transform>().Where(t => t.parent == this).GetEnumerator();
		public void LookAt(Transform target) {
			Vector3 d = target.position - position;
			// Sets only the yaw, where Unity's LookAt also pitches toward the target.
			eulerAngles.y = (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI + 360) % 360;
		}
	}

	/// <summary>
	/// Unity's Renderer has no alpha field; here it holds the opacity that fades change.
	/// </summary>
	public class Renderer : Component { public bool enabled = true; public float alpha = 1; }

	public class Collider : Component { public Vector3 size = new Vector3(1, 1, 1); public bool isTrigger; }

	public class TextMesh : Component { }

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => a + -b;
		public static Vector3 operator -(Vector3 a) => a * -1;
		public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
	}

	public struct Quaternion {
		double y;
		public static Quaternion Euler(float x, float y, float z) => new Quaternion { y = y * Math.PI / 180 };
		public static Vector3 operator *(Quaternion q, Vector3 v) =>
			new Vector3((float)(v.x * Math.Cos(q.y) + v.z * Math.Sin(q.y)), v.y, (float)(v.z * Math.Cos(q.y) - v.x * Math.Sin(q.y)));
	}

	public struct LayerMask {
		int value;
		public static implicit operator int(LayerMask m) => m.value;
		public static implicit operator LayerMask(int v) => new LayerMask { value = v };
	}

	public struct RaycastHit { public Transform transform; }

	public static class Physics {
		internal static HashSet<int> ignored = new();
		public static void IgnoreLayerCollision(int a, int b) => ignored.Add(1 << a | 1 << b);
		public static bool GetIgnoreLayerCollision(int a, int b) => ignored.Contains(1 << a | 1 << b);

		internal static bool Overlaps(Vector3 position, Vector3 size, Collider box) {
			Vector3 d = position - box.transform.position, reach = (size + box.size) * 0.5f;
			return Math.Abs(d.x) < reach.x && Math.Abs(d.y) < reach.y && Math.Abs(d.z) < reach.z;
		}

		// Steps along the ray to the nearest box in the mask; a box that the ray starts in is not hit.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, int layerMask) {
			hit = new RaycastHit();
			List<Collider> boxes = World.Active<Collider>().FindAll(c => (layerMask >> c.gameObject.layer & 1) == 1 && !Overlaps(origin, default, c));
			for (float t = 0; t <= maxDistance && !hit.transform; t += 0.01f)
				hit.transform = boxes.Find(c => Overlaps(origin + direction * t, default, c))?.transform;
			return hit.transform;
		}
	}

	public static class Mathf {
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
		public static float LerpAngle(float a, float b, float t) => Lerp(a, a + ((b - a) % 360 + 540) % 360 - 180, t);
	}

	public static class Time { public static float deltaTime, time; }

	/// <summary>
	/// Fixed at 1920 by 1080, where Unity reports the real screen size.
	/// </summary>
	public static class Screen { public static int width = 1920, height = 1080; }

	public static class PlayerPrefs {
		/// <summary>
		/// Kept in memory only, unlike Unity, which saves prefs to disk.
		/// </summary>
		static Dictionary<string, object> prefs = new();
		static T Get<T>(string key, T value) => prefs.TryGetValue(key, out object saved) ? (T)saved : value;
		public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
		public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static void SetString(string key, string value) => prefs[key] = value;
		public static void DeleteAll() => prefs.Clear();
	}

	public static class World {
		internal record Timer(float due, float repeat, Action run, object key);
		internal static List<Component> components = new();
		internal static List<Timer> timers = new();
		static HashSet<(Collider, Collider)> touching = new();

		public static void Clear() { Physics.ignored.Clear(); components.Clear(); timers.Clear(); touching.Clear(); }

		public static void After(float delay, Action run, object key = null, float repeat = 0) =>
			timers.Add(new Timer(Time.time + delay, repeat, run, key));

		internal static List<T> Active<T>() where T : Component => components.OfType<T>().Where(c => c.gameObject.activeInHierarchy).ToList();

		// Brings each component in line with its object's activity, Awake first.
		internal static void Sync() {
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour b && b.enabled != b.gameObject.activeInHierarchy && (b.enabled = !b.enabled)) {
					if (!b.awoken) { b.awoken = true; b.Call("Awake"); }
					b.Call("OnEnable");
				}
		}

		// Plays 50 frames a second: Start, Update, trigger entries, then the Invoke calls and tweens due.
		public static void Play(float seconds) {
			// Each frame advances a fixed 0.02 s, unlike Unity's measured frame time.
			for (int n = (int)Math.Round(seconds * 50); n > 0; n--) {
				Time.time += Time.deltaTime = 0.02f;
				foreach (MonoBehaviour b in Active<MonoBehaviour>().FindAll(b => !b.started)) { b.started = true; b.Call("Start"); }
				foreach (MonoBehaviour b in Active<MonoBehaviour>()) b.Call("Update");
				foreach (Collider a in Active<Collider>())
					foreach (Collider b in Active<Collider>()) {
						if (!(a.isTrigger || b.isTrigger) || a.gameObject == b.gameObject || !Physics.Overlaps(a.transform.position, a.size, b)) touching.Remove((a, b));
						else if (touching.Add((a, b))) Active<MonoBehaviour>().FindAll(m => m.gameObject == a.gameObject).ForEach(m => m.Call("OnTriggerEnter", b));
					}
				for (Timer next; (next = timers.Find(t => t.due <= Time.time + 1e-4f)) != null; next.run()) {
					timers.Remove(next);
					if (next.repeat > 0) timers.Add(next with { due = next.due + next.repeat });
				}
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component { public string text; }
}
