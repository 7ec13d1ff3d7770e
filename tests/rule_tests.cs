/*
 * Builds stage and stage_select scenes through play, then drives game_master, wave entries,
 * bosses, the results board and the menu keys directly. Results are read from Engine.objects,
 * GameObject.Find, PlayerPrefs and the printed log. Each case calls play.progress before
 * constructing play, because the scene it loads takes its level and stage from master's static
 * state. Every test shares master, Engine and the console, so the assembly runs tests one at a
 * time.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

// The rules and branches that play rests on.
public class rule_tests {

	/// <summary>
	/// Counts every live object with this exact name. GameObject.Find would stop at the first, and
	/// all clones of a prefab carry the same "(Clone)" name.
	/// </summary>
	static int count(string name) => Engine.objects.Count(g => g.name == name);

	[Fact]
	public void every_stage_builds_each_of_its_waves() {
		for (int level = 1; level < 9; level++)
			for (int stage = 1; stage < 6; stage++) {
				play.progress(level, stage);
				var p = new play("stage");
				var gm = play.find<game_master>("GameMaster");
				// Seeding after the scene is built and before the first wave_create makes the
				// random choices in wave building repeat from run to run.
				UnityEngine.Random.seed = 1;
				// Boss stages are driven to 30 waves and other stages to their own max_wave. The
				// loop ends only because each wave_create raises wave_no.
				int waves = stage == 5 ? 30 : gm.max_wave;
				while (gm.wave_no < waves) gm.wave_create();
				// No block stands above the grid's top row, 8.
				Assert.DoesNotContain(Engine.objects, g => g.name.StartsWith("block") && g.transform.localPosition.y > 4);
				// Each wave ends in its switch; a boss stage's first wave only brings the boss.
				Assert.Equal(stage == 5 ? waves - 1 : waves, count("switch(Clone)"));
				// On level 3, for example, this expects one boss3(Clone) beside 29 switches from
				// the 30 waves.
				if (stage == 5) Assert.Equal(1, count("boss" + level + "(Clone)"));
				else Assert.True(count("candle_off(Clone)") >= 10, level + "-" + stage);
				p.no_errors();
			}
	}

	[Fact]
	public void each_entry_type_joins_the_wave_and_moves() {
		play.progress(9, 1);
		var p = new play("stage");
		var gm = play.find<game_master>("GameMaster");
		gm.wave_create();
		var wave = GameObject.Find("wave1").transform;
		gm.ec(4, 8, 4, 1, 0.5f);
		gm.ec(5, 8, -1, 2, 6);
		gm.ec(6, 8, 4, 1.5f, 180);
		gm.ec(7, 8, 4, 2, 0.3f);
		gm.ec(9, 8, 4, 90, 2.5f);
		foreach (var name in new[] { "obake1(Clone)", "obake2(Clone)", "obake3(Clone)", "thunder(Clone)", "toge2(Clone)" })
			Assert.Equal(wave, GameObject.Find(name).transform.parent);
		var pic = GameObject.Find("pic").transform;
		var spike = GameObject.Find("toge").transform;
		Engine.Frame();
		Assert.True(pic.position.x < pic.parent.position.x - 1.4f);
		float highest = -9, bob = 0;
		// Each pass runs one Engine.Frame, which has to move Time.time on for the loop to end.
		// Every frame, pic must stay 1.5 from its parent and thunder within 0.3 of its wave's
		// line.
		for (float end = Time.time + 1; Time.time < end; Engine.Frame()) {
			highest = Math.Max(highest, GameObject.Find("obake2(Clone)").transform.localPosition.y);
			bob = Math.Max(bob, Math.Abs(GameObject.Find("obake1(Clone)").transform.localPosition.y));
			Assert.Equal(1.5f, (pic.position - pic.parent.position).magnitude, 3);
			Assert.True(Math.Abs(GameObject.Find("thunder(Clone)").transform.localPosition.y) <= 0.3f);
		}
		// Precision 1 compares to one decimal place, so after the second obake1 must sit near x
		// -1, and obake2 and thunder near -2.
		Assert.Equal(-1, GameObject.Find("obake1(Clone)").transform.localPosition.x, 1);
		Assert.Equal(-2, GameObject.Find("obake2(Clone)").transform.localPosition.x, 1);
		Assert.Equal(-2, GameObject.Find("thunder(Clone)").transform.localPosition.x, 1);
		Assert.InRange(bob, 0.3f, 0.5f);
		Assert.InRange(highest, 0, 1);
		Assert.Equal(-2.5f, (spike.position - spike.parent.position).x, 1);

		// A lit rotating candle leaves its wave and flies right, off the right edge.
		gm.ec(77, 0, 4, 0, 0);
		// The unlit candle's position is kept first because touching it swaps in a rot_can_on
		// clone, which is then measured against this point.
		var candle = GameObject.Find("rot_can_off(Clone)").transform.position;
		play.touch(GameObject.Find("player"), candle);
		Engine.Frame();
		var lit = GameObject.Find("rot_can_on(Clone)").transform;
		// A null parent shows the lit candle has left wave1. Two seconds on, Unity's bool is false
		// for a destroyed object, so the final assert checks that the candle is gone.
		Assert.Null(lit.parent);
		Assert.True(lit.position.x > candle.x);
		p.wait(2);
		Assert.False(lit);

		// toge3 and fire come straight from their prefabs with speeds set by hand. After 0.5 s the
		// shot is near x -5 in whole units and fire is still at y 0; by 1.1 s both are destroyed,
		// and five seconds later wave1 is too.
		var shot = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("prefab/toge3"));
		shot.GetComponent<toge3>().speed = 10;
		var fire = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("prefab/fire"));
		fire.GetComponent<obake1>().speed = 12;
		p.wait(0.5f);
		Assert.Equal(-5, shot.transform.position.x, 0);
		Assert.Equal(0, fire.transform.position.y);
		p.wait(0.6f);
		Assert.False(shot);
		Assert.False(fire);
		p.wait(5);
		Assert.False(wave);
		p.no_errors();
	}

	[Fact]
	public void stars_follow_the_candle_count_or_the_waves_and_the_best_is_kept() {
		// Each tuple is stage, value and expected stars. On stage 2, candles 3, 4, 7 and 10 give 0
		// to 3 stars. On boss stage 5 the value is wave_no, and fewer waves give more stars: 14
		// gives 0 and 7 gives 3.
		foreach (var (stage, got, stars) in new[] { (2, 3, 0), (2, 4, 1), (2, 7, 2), (2, 10, 3), (5, 14, 0), (5, 13, 1), (5, 10, 2), (5, 7, 3) }) {
			play.progress(1, stage);
			// A best of 1 is already stored, so the saved SS value is the larger of that and the
			// new stars. Zero stars still leaves 1 under SS12 or SS15.
			master.StageStar[1, stage] = 1;
			var p = new play("stage");
			var gm = play.find<game_master>("GameMaster");
			if (stage == 5) gm.wave_no = got; else gm.get_candle = got;
			// Forcing GameState 9 skips play; seven seconds let the comp_board clone appear and
			// the save happen.
			gm.GameState = 9;
			p.wait(7);
			Assert.Equal(stars, play.find<comp_board>("comp_board(Clone)").Get_stars);
			Assert.Equal(Math.Max(stars, 1), PlayerPrefs.GetInt("SS1" + stage));
			p.no_errors();
		}
	}

	[Fact]
	public void each_boss_runs_its_pattern_and_falls_after_its_hits() {
		var marks = new[] { "", "", "obake1(Clone)", "toge3(Clone)", "", "obake1(Clone)", "", "fire(Clone)", "obake2(Clone)" };
		for (int level = 1; level < 9; level++) {
			var p = play.stage(level, 5);
			GameObject.Find("player").rigidbody2D.isKinematic = true;
			bool seen = marks[level] == "";
			for (float end = Time.time + 12; Time.time < end; Engine.Frame()) seen |= GameObject.Find(marks[level]) != null;
			Assert.True(seen, "boss" + level);
			Assert.True(play.find<game_master>("GameMaster").wave_no >= 3);
			var boss = GameObject.Find("boss" + level + "(Clone)");
			// The hits needed are level plus 2, except on level 4, which takes 3. Level 1 takes 3
			// and level 8 takes 10.
			int hits = level == 4 ? 3 : level + 2;
			var gm = play.find<game_master>("GameMaster");
			for (int i = 0; i < hits; i++) {
				Assert.False(gm.boss_kill);
				// Each hit is a fresh lit rot_can_on clone placed on the boss for one frame.
				// boss_kill must stay false until the last hit.
				var candle = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("prefab/rot_can_on"));
				candle.transform.position = boss.transform.position;
				Engine.Frame();
			}
			Assert.True(gm.boss_kill);
			p.wait(4.5f);
			Assert.False(boss);
			Assert.Equal(1, p.count("[sound] se1"));
			p.no_errors();
		}
	}

	[Fact]
	public void stage_select_tweets_in_the_language_and_the_back_key_waits_then_quits_or_shows_an_ad() {
		play.progress(1, 1);
		master.StageStar[1, 1] = 3;
		var p = new play("stage_select");
		var culture = CultureInfo.CurrentCulture;
		// The same share tap is made under en-US and then ja-JP, and the culture is restored
		// afterwards. The English text must match exactly, while the Japanese one only has to
		// contain the star and score part.
		CultureInfo.CurrentCulture = new CultureInfo("en-US");
		p.tap(-3, -3.5f);
		CultureInfo.CurrentCulture = new CultureInfo("ja-JP");
		p.tap(-3, -3.5f);
		CultureInfo.CurrentCulture = culture;
		Assert.Contains("[url] http://twitter.com/intent/tweet?text=Android+app%5BGhost+Lighter%5D-Total+Star%3A3++Candle+score%3A0+%23Ghost+Lighter\n", p.printed);
		Assert.Contains("%E2%98%86Total+Star%3A3++Candle+score%3A0", p.printed);
		// With the network reachable, Escape alone shows nothing. Two seconds later Menu brings
		// the interstitial without quitting, and Home then sets Engine.quit.
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Engine.Key(KeyCode.Escape);
		Engine.Frame();
		Assert.DoesNotContain("[ad]", p.printed);
		p.wait(2);
		Engine.Key(KeyCode.Menu);
		Engine.Frame();
		Application.internetReachability = NetworkReachability.NotReachable;
		Assert.Contains("[ad] interstitial", p.printed);
		Assert.False(Engine.quit);
		Engine.Key(KeyCode.Home);
		Engine.Frame();
		Assert.True(Engine.quit);
		p.no_errors();
	}

	[Fact]
	public void stage_dressing_follows_the_stage_and_moves() {
		foreach (var (level, stage, music) in new[] { (3, 2, "stage2"), (8, 5, "stages") }) {
			play.progress(level, stage);
			var p = new play("stage");
			Assert.Equal(music, play.find<AudioSource>("bgm").clip.name);
			Assert.Equal("bg" + stage + "_3(Clone)", play.find<Renderer>("main_bg3").material.mainTexture.name);
			p.no_errors();
		}
		// These values are read from the last scene built, level 8 stage 5. One frame must move
		// the scrolling background and the left logo to the right.
		var offset = play.find<Renderer>("main_bg2").material.mainTextureOffset.x;
		var logo = GameObject.Find("Left_logo").transform.position.x;
		Engine.Frame();
		Assert.True(play.find<Renderer>("main_bg2").material.mainTextureOffset.x > offset);
		Assert.True(GameObject.Find("Left_logo").transform.position.x > logo);
		var select = new play("stage_select");
		var arrow = GameObject.Find("arrow").transform;
		float least = 0, most = -9;
		for (float end = Time.time + 1; Time.time < end; Engine.Frame()) {
			least = Math.Min(least, arrow.position.x);
			most = Math.Max(most, arrow.position.x);
		}
		Assert.InRange(most - least, 0.5f, 0.6f);
		select.no_errors();
	}
}
