// Stand-in for the Unity engine: objects, components and the scene they live in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public class Object {
	internal bool destroyed;
	public virtual string name { get; set; }

	public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
	public static bool operator ==(Object a, Object b) => (!a || !b) ? (!a && !b) : ReferenceEquals(a, b);
	public static bool operator !=(Object a, Object b) => !(a == b);

	public static Object Instantiate(Object original) {
		if (original is GameObject go) return Engine.Clone(go);
		var copy = (Object)original.MemberwiseClone();
		copy.name = original.name + "(Clone)";
		return copy;
	}

	// The object goes at the end of the frame, or once t seconds have passed.
	public static void Destroy(Object obj, float t = 0) {
		if (obj) Engine.destroys.Add((obj, Engine.clock + t));
	}

	public static Object FindObjectOfType(Type type) =>
		Engine.Live().SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
}

public class GameObject : Object {
	/// <summary>
	/// Any string is taken as a tag here; Unity throws when a tag that is not defined is set.
	/// </summary>
	public string tag = "Untagged";
	bool self_active = true;
	internal List<Component> components = new List<Component>();
	public Transform transform { get; }

	public GameObject(string name) {
		this.name = name;
		transform = new Transform { gameObject = this };
		components.Add(transform);
		Engine.scene.Add(this);
	}

	public GameObject gameObject => this;
	public bool activeInHierarchy => self_active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
	public bool active { get => self_active; set => self_active = value; }
	/// <summary>
	/// Only the flag changes here; Unity also calls OnEnable or OnDisable on the object's scripts.
	/// </summary>
	public void SetActive(bool value) => self_active = value;
	public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
	public Renderer renderer => GetComponent<Renderer>();

	public T AddComponent<T>() where T : Component, new() {
		var c = new T { gameObject = this };
		components.Add(c);
		Engine.Call(c, "Awake");
		return c;
	}

	public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
	public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

	public void SendMessage(string method) {
		if (components.OfType<MonoBehaviour>().ToList().Count(c => Engine.Call(c, method)) == 0)
			Console.WriteLine("[error] SendMessage " + method + " has no receiver!");
	}

	/// <summary>
	/// Only whole names match here; Unity also reads a name with slashes as a path through the
	/// hierarchy.
	/// </summary>
	public static GameObject Find(string name) => Engine.Live().FirstOrDefault(g => g.name == name);
	public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Live().Where(g => g.tag == tag).ToArray();
}

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public override string name { get => gameObject.name; set => gameObject.name = value; }
	public string tag { get => gameObject.tag; set => gameObject.tag = value; }
	public Rigidbody2D rigidbody2D => gameObject.rigidbody2D;
	public Renderer renderer => gameObject.renderer;
	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {
	internal bool started;

	public void Invoke(string method, float time) => Engine.invokes.Add((this, Engine.clock + time, method));

	// Runs to the first yield now; the rest is resumed by the frame loop.
	public void StartCoroutine(IEnumerator routine) => Engine.Resume(this, routine);
}

public class WaitForSeconds {
	internal float seconds;
	public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public class Transform : Component {
	Vector3 local_position;
	float angle; // z rotation in degrees, relative to the parent
	Transform parent_transform;
	internal List<Transform> children = new List<Transform>();
	public Vector3 localScale = new Vector3(1, 1, 1);

	public Vector3 localPosition { get => local_position; set => local_position = value; }

	float world_angle => angle + (parent_transform?.world_angle ?? 0);
	Vector3 world_scale => parent_transform == null ? localScale : Scale(localScale, parent_transform.world_scale);
	internal Vector2 size_of(Vector2 size) { var s = world_scale; return new Vector2(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y)); }

	static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
	static Vector3 Turn(Vector3 p, float degrees) {
		float r = degrees * Mathf.Deg2Rad, c = Mathf.Cos(r), s = Mathf.Sin(r);
		return new Vector3(p.x * c - p.y * s, p.x * s + p.y * c, p.z);
	}
	static float Divide(float a, float b) => b == 0 ? 0 : a / b;

	public Vector3 position {
		get => parent_transform == null ? local_position : parent_transform.position + Turn(Scale(local_position, parent_transform.world_scale), parent_transform.world_angle);
		set {
			if (parent_transform == null) { local_position = value; return; }
			var p = Turn(value - parent_transform.position, -parent_transform.world_angle);
			var s = parent_transform.world_scale;
			local_position = new Vector3(Divide(p.x, s.x), Divide(p.y, s.y), Divide(p.z, s.z));
		}
	}

	/// <summary>
	/// Only the z turn is kept, and a quaternion set here loses its x and y parts, unlike Unity's
	/// full 3D rotation.
	/// </summary>
	public Quaternion rotation {
		get { float r = world_angle * Mathf.Deg2Rad / 2; return new Quaternion(0, 0, Mathf.Sin(r), Mathf.Cos(r)); }
		set => angle = 2 * Mathf.Atan2(value.z, value.w) * Mathf.Rad2Deg - (parent_transform?.world_angle ?? 0);
	}

	// Setting the parent keeps the world position and rotation.
	public Transform parent {
		get => parent_transform;
		set {
			var p = position; var a = world_angle;
			attach(value);
			position = p;
			angle = a - (value?.world_angle ?? 0);
		}
	}

	internal void attach(Transform value) {
		parent_transform?.children.Remove(this);
		parent_transform = value;
		value?.children.Add(this);
	}

	internal void copy_from(Transform t) { local_position = t.local_position; angle = t.angle; localScale = t.localScale; }

	internal bool IsChildOf(Transform t) => this == t || (parent_transform != null && parent_transform.IsChildOf(t));
	/// <summary>
	/// Only direct children are matched by name here; Unity's lookup also takes a slash-separated
	/// path.
	/// </summary>
	public Transform FindChild(string name) => children.FirstOrDefault(c => c.name == name);
	public void DetachChildren() { foreach (var c in children.ToList()) c.parent = null; }
	/// <summary>
	/// x and y are ignored here; Unity also turns about those axes.
	/// </summary>
	public void Rotate(float x, float y, float z) => angle += z;
}

// Host-facing entries: scenes and resources come from the host, which runs the frames.
public static class Engine {
	public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
	public static Func<string, Object> resources;
	public static bool quit;

	internal static List<GameObject> scene = new List<GameObject>();
	internal static double clock;
	internal static int frame;
	internal static string pending_level;
	internal static List<(Object obj, double due)> destroys = new List<(Object, double)>();
	internal static List<(MonoBehaviour target, double due, string method)> invokes = new List<(MonoBehaviour, double, string)>();
	static List<(MonoBehaviour owner, IEnumerator routine, double due, int frame)> coroutines = new List<(MonoBehaviour, IEnumerator, double, int)>();

	public static IEnumerable<GameObject> objects => Live().ToList();
	// Lazy: callers that change the scene while they go through it take a list first.
	internal static IEnumerable<GameObject> Live() => scene.Where(g => g.activeInHierarchy);
	static List<MonoBehaviour> Scripts() => Live().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

	// Destroys the scene's objects and builds the named scene.
	public static void Load(string name) {
		foreach (var g in scene.ToList()) Remove(g);
		pending_level = null;
		Console.WriteLine("[scene] " + name);
		scenes[name]();
	}

	public static void Tap(Vector2 world) {
		Input.mouse_down = true;
		Input.mousePosition = Camera.main ? Camera.main.WorldToScreenPoint(world) : (Vector3)world;
	}

	public static void Key(KeyCode key) => Input.keys.Add(key);

	public static void Frame() {
		// deltaTime is fixed at one over targetFrameRate, or 1/60 without one, where Unity
		// measures the real time between frames.
		Time.deltaTime = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
		clock += Time.deltaTime;
		Time.time = (float)clock;
		frame++;
		foreach (var s in Scripts().Where(s => !s.started)) { s.started = true; Call(s, "Start"); }
		// Physics runs once per frame on that deltaTime, unlike Unity's separate fixed timestep.
		Physics2D.Step();
		foreach (var s in Scripts().Where(s => s.started)) if (s.gameObject.activeInHierarchy) Call(s, "Update");
		foreach (var i in invokes.Where(i => i.due <= clock).OrderBy(i => i.due).ToList()) {
			invokes.Remove(i);
			if (i.target) Call(i.target, i.method);
		}
		foreach (var c in coroutines.Where(c => c.due <= clock && c.frame < frame).ToList()) {
			coroutines.Remove(c);
			if (c.owner) Resume(c.owner, c.routine);
		}
		foreach (var d in destroys.Where(d => d.due <= clock).ToList()) { destroys.Remove(d); Remove(d.obj); }
		if (pending_level != null) Load(pending_level);
		Input.mouse_down = false;
		Input.keys.Clear();
	}

	static void Remove(Object obj) {
		if (obj is Component c) { c.gameObject.components.Remove(c); c.destroyed = true; return; }
		var g = (GameObject)obj;
		foreach (var child in g.transform.children.ToList()) Remove(child.gameObject);
		g.transform.attach(null);
		g.destroyed = true;
		foreach (var part in g.components) part.destroyed = true;
		scene.Remove(g);
	}

	internal static void Resume(MonoBehaviour owner, IEnumerator routine) {
		try {
			if (!routine.MoveNext()) return;
		} catch (Exception e) { Error(e); return; }
		// Any yielded value but WaitForSeconds resumes on the next frame; Unity waits for a
		// yielded IEnumerator or Coroutine to finish first.
		double wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
		coroutines.Add((owner, routine, clock + wait, frame));
	}

	// Calls a script's method by name, as Unity does; false where the script has none.
	internal static bool Call(object target, string method, params object[] args) {
		var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
		if (m == null) return false;
		try {
			var result = m.Invoke(target, args);
			if (result is IEnumerator routine) Resume((MonoBehaviour)target, routine);
		} catch (TargetInvocationException e) { Error(e.InnerException); }
		return true;
	}

	static void Error(Exception e) => Console.WriteLine("[error] " + e);

	// Instantiate: the whole hierarchy with every component's fields; references inside it point to the copy.
	internal static GameObject Clone(GameObject original) {
		var map = new Dictionary<Object, Object>();
		var root = CopyTree(original, null, map);
		root.name = original.name + "(Clone)";
		// Every instance field, private or not, is copied; Unity's Instantiate copies only
		// serialized fields.
		foreach (var pair in map.Where(p => p.Key is Component && !(p.Key is Transform)).ToList())
			for (var t = pair.Key.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue(pair.Value, Remap(f.GetValue(pair.Key), map));
		foreach (var c in map.Values.OfType<MonoBehaviour>().ToList()) Call(c, "Awake");
		return root;
	}

	static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> map) {
		var g = new GameObject(original.name) { tag = original.tag, active = original.active };
		map[original] = g;
		map[original.transform] = g.transform;
		g.transform.copy_from(original.transform);
		g.transform.attach(parent);
		foreach (var c in original.components.Where(c => !(c is Transform))) {
			var copy = (Component)Activator.CreateInstance(c.GetType());
			copy.gameObject = g;
			g.components.Add(copy);
			map[c] = copy;
		}
		foreach (var child in original.transform.children) CopyTree(child.gameObject, g.transform, map);
		return g;
	}

	static object Remap(object value, Dictionary<Object, Object> map) {
		if (value is Object o && map.TryGetValue(o, out var mapped)) return mapped;
		if (value is Array a) {
			var copy = (Array)a.Clone();
			for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
			return copy;
		}
		return value;
	}
}
}
