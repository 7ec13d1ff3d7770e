// Stand-in for the Unity engine: 2D bodies, box colliders, trigger events and point queries.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

public class Rigidbody2D : Component {
	public bool isKinematic;
	public float gravityScale = 1, mass = 1;
	public Vector2 velocity;

	public void AddForce(Vector2 force) {
		if (!isKinematic) velocity += force * (Time.deltaTime / mass);
	}
}

public class Collider2D : Component {
	internal virtual Vector2 half => new Vector2(0, 0);

	internal bool Contains(Vector2 p) {
		Vector2 c = transform.position, h = half;
		return Math.Abs(p.x - c.x) <= h.x && Math.Abs(p.y - c.y) <= h.y;
	}

	internal bool Overlaps(Collider2D o) {
		// Boxes here ignore the transform's rotation; Unity turns a box collider with its object.
		Vector2 a = transform.position, b = o.transform.position, ha = half, hb = o.half;
		return Math.Abs(a.x - b.x) < ha.x + hb.x && Math.Abs(a.y - b.y) < ha.y + hb.y;
	}

	// Distance along the ray to the box, 0 where the box holds the start, null where it misses.
	internal float? Distance(Vector2 origin, Vector2 direction) {
		Vector2 c = transform.position, h = half;
		float near = 0, far = float.MaxValue;
		foreach (var (o, d, lo, hi) in new[] { (origin.x, direction.x, c.x - h.x, c.x + h.x), (origin.y, direction.y, c.y - h.y, c.y + h.y) }) {
			if (d == 0) { if (o < lo || o > hi) return null; continue; }
			float t1 = (lo - o) / d, t2 = (hi - o) / d;
			near = Math.Max(near, Math.Min(t1, t2));
			far = Math.Min(far, Math.Max(t1, t2));
		}
		return near <= far ? near : null;
	}

	internal bool has_body {
		get { for (var t = transform; t != null; t = t.parent) if (t.GetComponent<Rigidbody2D>()) return true; return false; }
	}
}

public class BoxCollider2D : Collider2D {
	public Vector2 size = new Vector2(1, 1);
	internal override Vector2 half => transform.size_of(size) / 2;
}

public struct RaycastHit2D {
	public Collider2D collider;
	public Transform transform => collider ? collider.transform : null;
	public static implicit operator bool(RaycastHit2D h) => h.collider;
}

public static class Physics2D {
	static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

	static List<Collider2D> Colliders() => Engine.Live().SelectMany(g => g.components.OfType<Collider2D>()).ToList();

	public static Collider2D OverlapPoint(Vector2 point) => Colliders().FirstOrDefault(c => c.Contains(point));

	public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) {
		var hit = Colliders().Select(c => (c, d: c.Distance(origin, direction))).Where(h => h.d != null).OrderBy(h => h.d).FirstOrDefault();
		return new RaycastHit2D { collider = hit.c };
	}

	// Moves the bodies, then tells both sides of each pair that has just begun to overlap.
	internal static void Step() {
		foreach (var body in Engine.Live().Select(g => g.rigidbody2D).Where(b => b && !b.isKinematic)) {
			body.velocity += new Vector2(0, -9.81f * body.gravityScale * Time.deltaTime);
			body.transform.position += (Vector3)(body.velocity * Time.deltaTime);
		}
		var colliders = Colliders();
		var bodies = colliders.Select(c => c.has_body).ToList();
		var now = new HashSet<(Collider2D, Collider2D)>();
		for (int i = 0; i < colliders.Count; i++)
			for (int j = i + 1; j < colliders.Count; j++) {
				Collider2D a = colliders[i], b = colliders[j];
				// Every overlapping pair with a body on one side gets OnTriggerEnter2D, trigger or
				// not, and bodies pass through each other; Unity sends trigger messages only when
				// a collider is a trigger.
				if (!(bodies[i] || bodies[j]) || !a.Overlaps(b)) continue;
				now.Add((a, b));
				if (touching.Contains((a, b))) continue;
				foreach (var s in a.gameObject.components.OfType<MonoBehaviour>().ToList()) Engine.Call(s, "OnTriggerEnter2D", b);
				foreach (var s in b.gameObject.components.OfType<MonoBehaviour>().ToList()) Engine.Call(s, "OnTriggerEnter2D", a);
			}
		touching = now;
	}
}
}
