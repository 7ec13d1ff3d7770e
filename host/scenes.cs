// The scenes the scripts look up, with the names, tags, components and inspector values they read.
using System.Linq;
using UnityEngine;

/// <summary>
/// Each public method builds one scene, which Engine.Load calls by name after clearing the old one;
/// make and box also serve prefabs.load.
/// </summary>
static class scenes {

	public static void title() {
		camera();
		make("master", 0, 0).AddComponent<master>();
		logo("logo", -20, 2, 1, 0);
	}

	public static void stage_select() {
		camera();
		var game_master = make("GameMaster", 0, 0);
		var select = game_master.AddComponent<Stage_select1>();
		// Loading stars0..stars4 builds them through prefabs.load, tagged stage_status, and
		// Resources.Load takes them out of the scene as assets.
		for (int i = 0; i < 5; i++) select.Stars[i] = (GameObject)Resources.Load("prefab/stars" + i);
		game_master.AddComponent<ad_service>();
		fade();
		page("first_stage", 1);
		page("second_stage", 5);
		box(make("change", -6, -3.5f, "change"), 1.5f, 1);
		box(make("tweet", -3, -3.5f, "tweet"), 1.5f, 1);
		make("arrow", -6, -2.5f).AddComponent<arrow>();
	}

	public static void stage() {
		camera();
		var game_master = make("GameMaster", 0, 0);
		game_master.AddComponent<game_master>();
		game_master.AddComponent<ad_service>();
		// The kinematic body lets Physics2D.Step report the player's overlaps, since a pair is
		// tested only when one side has a body, while gravity leaves it alone.
		var player = box(make("player", -4, 0, "Player"), 0.8f, 0.8f);
		player.AddComponent<Rigidbody2D>().isKinematic = true;
		player.AddComponent<Player>();
		logo("Left_logo", -20, 0, 1, -1);
		logo("Right_logo", 20, 0, -1, -1);
		for (int i = 1; i < 4; i++) {
			var bg = make("main_bg" + i, 0, 0);
			bg.AddComponent<Renderer>();
			// Layers scroll at 0.05, 0.10 and 0.15 for main_bg1..main_bg3.
			bg.AddComponent<background>().BG_velocity = 0.05f * i;
		}
		var music = make("bgm", 0, 0);
		music.AddComponent<AudioSource>().loop = true;
		music.AddComponent<bgm_set>();
		fade();
	}

	// stage_L1..stage_L5 for four levels from the first, in a grid on the right.
	static void page(string name, int first) {
		// Level l goes in row y = 3 - 1.5(l - first) and stage s at x = 1.5s - 0.5, so on the
		// first page stage_11 sits at (1, 3) and stage_45 at (7, -1.5).
		var page = make(name, 0, 0);
		for (int l = first; l < first + 4; l++)
			for (int s = 1; s < 6; s++)
				box(make("stage_" + l + s, 1.5f * s - 0.5f, 3 - 1.5f * (l - first), "stage"), 1.2f, 1.2f).transform.parent = page.transform;
	}

	static void camera() {
		var camera = make("Main Camera", 0, 0, "MainCamera");
		camera.AddComponent<Camera>();
		var sound = camera.AddComponent<SoundManager>();
		sound.BGM = clips("bgm", 2);
		sound.SE = clips("se", 10);
		sound.Voice = clips("voice", 1);
	}

	/// <summary>
	/// Clip names are the slot plus an index, so bgm0..bgm1, se0..se9 and voice0; length 1 gives
	/// each a one-second play.
	/// </summary>
	static AudioClip[] clips(string slot, int count) => Enumerable.Range(0, count).Select(i => new AudioClip { name = slot + i, length = 1 }).ToArray();

	static void fade() {
		var cover = make("fade", 0, 0);
		// Alpha 0 leaves the cover clear until fade.fadeOut raises it.
		cover.AddComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		cover.AddComponent<fade>();
	}

	static void logo(string name, float x, float y, int direction, float target) {
		var logo = make(name, x, y).AddComponent<logo_movement>();
		logo.H_dir = direction;
		logo.X_target = target;
	}

	public static GameObject make(string name, float x, float y, string tag = "Untagged") {
		var g = new GameObject(name) { tag = tag };
		g.transform.position = new Vector3(x, y, 0);
		return g;
	}

	public static GameObject box(GameObject g, float width, float height) {
		g.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
		return g;
	}
}
