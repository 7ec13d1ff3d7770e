// The prefabs under prefab/ that carry scripts, tags or colliders; every other path is blank placeholder art.
using UnityEngine;

/// <summary>
/// Builds an object for a resource path on request; Resources.Load calls it through
/// Engine.resources and caches each path's result, so each path is built at most once.
/// </summary>
static class prefabs {

	public static Object load(string path) {
		// Text before the first slash is the kind and the rest is the name, so "prefab/wave" gives
		// "prefab" and "wave"; a path with no slash makes Substring throw.
		string kind = path.Substring(0, path.IndexOf('/')), name = path.Substring(kind.Length + 1);
		if (kind == "png") return new Texture { name = name };
		// Length 1 makes AudioSource.isPlaying report a non-looping play as over one second after
		// Play.
		if (kind == "bgm") return new AudioClip { name = name, length = 1 };
		var g = new GameObject(name);
		switch (name) {
		case "wave": g.AddComponent<wave>(); break;
		case "switch": g.AddComponent<wave_switch>(); break;
		case "candle_off": candle(g, "prefab/candle_on"); break;
		case "rot_can_off": candle(g, "prefab/rot_can_on"); break;
		case "rot_can_on":
			// The kinematic body lets Physics2D.Step test this collider for overlaps without
			// gravity moving it.
			scenes.box(g, 1, 1).AddComponent<Rigidbody2D>().isKinematic = true;
			g.AddComponent<rot_can>();
			break;
		case "obake1": case "fire": enemy(g, 1).AddComponent<obake1>(); break;
		case "obake2": enemy(g, 1).AddComponent<obake2>(); break;
		// Collider and script sit on the child, so obake3's circle of localPosition is centred on
		// the prefab.
		case "obake3": enemy(child(g, "pic"), 1).AddComponent<obake3>(); break;
		case "thunder": enemy(g, 1).AddComponent<thunder>(); break;
		// The spike is a grandchild, and the rotator goes on its parent, Rotator, where Start
		// finds "toge" by name.
		case "toge2": enemy(child(child(g, "Rotator"), "toge"), 1).transform.parent.gameObject.AddComponent<rotator>(); break;
		case "toge3": enemy(g, 1).AddComponent<toge3>(); break;
		case "block1": case "block2": case "block3": case "block4": case "block5": case "toge1": enemy(g, 1); break;
		case "boss1": enemy(g, 2).AddComponent<boss1>(); break;
		case "boss2": enemy(g, 2).AddComponent<boss2>(); break;
		case "boss3": enemy(g, 2).AddComponent<boss3>(); break;
		case "boss4": enemy(g, 2).AddComponent<boss4>(); break;
		case "boss5": enemy(g, 2).AddComponent<boss5>(); break;
		case "boss6": enemy(g, 2).AddComponent<boss6>(); break;
		case "boss7": enemy(g, 2).AddComponent<boss7>(); break;
		case "boss8": enemy(g, 2).AddComponent<boss8>(); break;
		case "comp_logo": g.AddComponent<c_logo_movement>(); break;
		case "comp_board": scenes.box(g, 6, 4).AddComponent<comp_board>(); break;
		// Stage_select1.Stars: the star marks 0..3 and the lock cover.
		case "stars0": case "stars1": case "stars2": case "stars3": case "stars4": g.tag = "stage_status"; break;
		}
		return g;
	}

	static void candle(GameObject g, string lit) {
		scenes.box(g, 1, 1).AddComponent<candle>().onPic = (GameObject)Resources.Load(lit);
	}

	static GameObject enemy(GameObject g, float size) {
		g.tag = "enemy";
		return scenes.box(g, size, size);
	}

	static GameObject child(GameObject parent, string name) {
		var g = new GameObject(name);
		g.transform.parent = parent.transform;
		return g;
	}
}
