/*
 * Loads each scene through play and uses it as a player would: taps, touches, keys and waiting. It
 * then checks the printed [scene], [sound] and [ad] lines, master's static progress and
 * PlayerPrefs. Progress enters either through play.progress, which writes master directly, or
 * through the prefs text that play stores in a temporary file. The cases follow the game's path
 * from title to stage select, into a stage, and back to the select on death, clear or the back
 * key.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

// The game played from each scene as the host builds it.
public class scene_tests {

	static Transform find(string name) => GameObject.Find(name).transform;

	[Fact]
	public void title_loads_saved_progress_and_a_tap_goes_on() {
		// Progress is zeroed so the loaded values come from the prefs text. StageTry[1,1] still
		// ends at 1 despite ST11=0, and stage 1-3, which has no key, stays 0.
		play.progress(0, 0);
		var p = new play("title", "SS11=2\nST11=0\nST12=1\nCS=57\n");
		Assert.Equal(2, master.StageStar[1, 1]);
		Assert.Equal(1, master.StageTry[1, 1]);
		Assert.Equal(1, master.StageTry[1, 2]);
		Assert.Equal(0, master.StageTry[1, 3]);
		Assert.Equal(57, master.CandleScore);
		p.tap(0, 0);
		Assert.Contains("[scene] stage_select", p.printed);
		p.no_errors();
	}

	[Fact]
	public void stage_select_shows_progress_flips_the_page_and_starts_a_tried_stage() {
		play.progress(1, 1);
		master.StageStar[1, 1] = 3;
		master.StageStar[6, 2] = 2;
		master.StageTry[1, 2] = 1;
		master.StageTry[6, 2] = 1;
		master.CandleScore = 42;
		var p = new play("stage_select");
		Assert.NotNull(GameObject.Find("first_stage"));
		Assert.Null(GameObject.Find("second_stage"));
		Assert.Equal(find("stage_11").position.x, find("stars3(Clone)").position.x);
		Assert.Equal(18, GameObject.FindGameObjectsWithTag("stage_status").Count(g => g.name == "stars4(Clone)"));
		// The digits of the candle score 42 sit 0.5 apart, with 4 at x -3.8 and 2 at -3.3. The
		// positions are compared as printed strings, so only the rounded text has to match.
		Assert.Equal(0.2f, find("c_num_5(Clone)").position.y);
		Assert.Equal(new Vector3(-3.8f, -1.8f, -3).ToString(), find("c_num_4(Clone)").position.ToString());
		Assert.Equal(new Vector3(-3.3f, -1.8f, -3).ToString(), find("c_num_2(Clone)").position.ToString());

		// The tap at (-6,-3.5) flips to the second page, where stage 6-2 carries stars2 and no
		// stars3 is left. A second tap flips back.
		p.tap(-6, -3.5f);
		Assert.Null(GameObject.Find("first_stage"));
		Assert.Equal(find("stage_62").position.x, find("stars2(Clone)").position.x);
		Assert.Null(GameObject.Find("stars3(Clone)"));
		p.tap(-6, -3.5f);
		Assert.NotNull(GameObject.Find("first_stage"));

		p.tap(4, 3);
		Assert.Equal(1, p.count("[sound] se1"));
		var stage_12 = find("stage_12");
		// Tapping stage_12 starts a timed change. At 0.9 s the icon has turned and fade is past
		// half alpha with no scene loaded; by 1.1 s the banner is removed just before the stage
		// scene. Three se0 lines are printed over the whole test.
		p.tap(2.5f, 3);
		p.wait(0.9f);
		Assert.NotEqual(0, stage_12.rotation.z);
		Assert.True(find("fade").GetComponent<Renderer>().material.color.a > 0.5f);
		Assert.DoesNotContain("[scene] stage\n", p.printed);
		p.wait(0.2f);
		Assert.Contains("[ad] banner removed\n[scene] stage\n", p.printed);
		Assert.Equal(3, p.count("[sound] se0"));
		Assert.Equal((1, 2), (master.StageSel_L, master.StageSel_S));
		p.no_errors();
	}

	[Fact]
	public void stage_plays_its_intro_then_waves_and_taps_flap_the_player() {
		play.progress(5, 2);
		var p = new play("stage");
		var logo = find("Right_logo");
		Assert.NotNull(logo.FindChild("q_num_5(Clone)"));
		Assert.NotNull(logo.FindChild("q_num_11(Clone)"));
		Assert.NotNull(logo.FindChild("q_num_2(Clone)"));
		Assert.Equal(find("player"), find("dark(Clone)").parent);
		var gm = play.find<game_master>("GameMaster");
		Assert.Equal((4f, 8), (gm.wave_speed, gm.max_wave));
		var body = play.find<Rigidbody2D>("player");
		// The player is kinematic through the intro. Three seconds on, GameState is 2, physics is
		// on and wave1 exists, and a tap must lift vertical speed by more than 2.
		Assert.True(body.isKinematic);
		p.wait(3);
		Assert.Equal(2, gm.GameState);
		Assert.False(body.isKinematic);
		Assert.NotNull(GameObject.Find("wave1"));
		float before = body.velocity.y;
		p.tap(0, 0);
		Assert.True(body.velocity.y > before + 2);
		p.no_errors();
	}

	[Fact]
	public void touching_a_candle_lights_it_and_counts_it_once() {
		var p = play.stage(2, 3);
		var gm = play.find<game_master>("GameMaster");
		var candle = GameObject.Find("candle_off(Clone)");
		var wave = candle.transform.parent;
		play.touch(GameObject.Find("player"), candle.transform.position);
		p.wait(0.5f);
		Assert.Equal(1, gm.get_candle);
		// One lit candle on stage 2-3 adds 0.23 to TempCS, checked to four places. The lit clone
		// stays in the candle's wave.
		Assert.Equal(0.23f, gm.TempCS, 4);
		Assert.Equal(1, p.count("[sound] se2"));
		Assert.Equal(wave, find("candle_on(Clone)").parent);
		p.no_errors();
	}

	[Fact]
	public void an_enemy_kills_the_player_and_play_goes_back_to_the_select() {
		var p = play.stage(1, 2, "CS=5\n");
		master.CandleScore = 5;
		var gm = play.find<game_master>("GameMaster");
		gm.TempCS = 1.6f;
		var player = GameObject.Find("player");
		var blocks = GameObject.FindGameObjectsWithTag("enemy");
		// The first enemy is touched while the player is kinematic and leaves dead_status at 0.
		// The same touch on a second enemy, with physics back on, kills the player, prints se0
		// once and moves the player to x -20.
		player.rigidbody2D.isKinematic = true;
		play.touch(player, blocks[0].transform.position);
		Assert.Equal(0, player.GetComponent<Player>().dead_status);
		player.rigidbody2D.isKinematic = false;
		play.touch(player, blocks[1].transform.position);
		Assert.NotEqual(0, player.GetComponent<Player>().dead_status);
		Assert.Equal(1, p.count("[sound] se0"));
		Assert.NotNull(GameObject.Find("dead(Clone)"));
		Assert.Equal(-20, player.transform.position.x);
		p.wait(2.2f);
		Assert.NotNull(GameObject.Find("failed(Clone)"));
		Assert.True(find("fade").GetComponent<Renderer>().material.color.a > 0);
		// Saved CS was 5 and TempCS is 1.6, so 6.6 reaches PlayerPrefs as 7 by the time the failed
		// board shows.
		Assert.Equal(7, PlayerPrefs.GetInt("CS"));
		p.wait(0.5f);
		Assert.Contains("[scene] stage_select", p.printed);
		p.no_errors();
	}

	[Fact]
	public void clearing_a_stage_gives_stars_opens_the_next_and_saves() {
		play.progress(1, 1);
		var p = new play("stage");
		var gm = play.find<game_master>("GameMaster");
		var player = GameObject.Find("player");
		// Touches each unlit candle once it is left of x 6, and otherwise steps a frame, until
		// GameState reaches 9. The Time.time cap ends the loop if the clear never comes.
		while (gm.GameState < 9 && Time.time < 1000) {
			var candle = Engine.objects.FirstOrDefault(g => g.name == "candle_off(Clone)" && g.transform.position.x < 6);
			if (candle) play.touch(player, candle.transform.position);
			else Engine.Frame();
		}
		// Ten candles over four waves then give 3 stars, store SS11 as 3, open stage 1-2 through
		// ST12, and bring CS from 0 to 11.
		Assert.Equal(4, gm.wave_no);
		p.wait(8);
		Assert.Equal(10, gm.get_candle);
		Assert.Equal(3, play.find<comp_board>("comp_board(Clone)").Get_stars);
		Assert.Equal(3, PlayerPrefs.GetInt("SS11"));
		Assert.Equal(1, PlayerPrefs.GetInt("ST12"));
		Assert.Equal(11, PlayerPrefs.GetInt("CS"));
		p.tap(-2.5f, -1.5f);
		p.wait(1.1f);
		Assert.Contains("[sound] se5", p.printed);
		Assert.Contains("[scene] stage_select", p.printed);
		p.no_errors();
	}

	[Fact]
	public void lit_rotating_candles_beat_the_boss_and_clear_the_stage() {
		var p = play.stage(1, 5);
		p.wait(2);
		var boss = play.find<boss1>("boss1(Clone)");
		Assert.Equal(2, boss.boss_state);
		var player = GameObject.Find("player");
		player.rigidbody2D.isKinematic = true;
		// Each round drops an unlit rot_can_off on the boss and moves the player there so it
		// lights. The player is then sent to (-20,-20) so it cannot touch again during the 0.1 s
		// wait. Three rounds take boss_state from 2 to 12.
		for (int i = 0; i < 3; i++) {
			var candle = (GameObject)Object.Instantiate(Resources.Load("prefab/rot_can_off"));
			candle.transform.position = boss.transform.position;
			play.touch(player, boss.transform.position);
			player.transform.position = new Vector3(-20, -20, 0);
			p.wait(0.1f);
		}
		// se2 and se9 must print equally often.
		Assert.Equal(p.count("[sound] se2"), p.count("[sound] se9"));
		Assert.Equal(12, boss.boss_state);
		p.wait(12);
		Assert.False(boss);
		Assert.Equal(3, play.find<comp_board>("comp_board(Clone)").Get_stars);
		Assert.Equal(1, master.StageTry[2, 1]);
		Assert.Equal(1, PlayerPrefs.GetInt("ST21"));
		p.no_errors();
	}

	[Fact]
	public void back_key_leaves_the_stage_with_or_without_an_ad() {
		foreach (var (seed, ad) in new[] { (1, false), (2, true) }) {
			var p = play.stage(1, 1);
			// The seed is set after the stage loads and just before Escape, so the random choice
			// on leaving repeats. Seed 1 leaves without an ad, and seed 2 leaves with the
			// interstitial.
			Random.seed = seed;
			Engine.Key(KeyCode.Escape);
			Engine.Frame();
			Assert.Contains("[scene] stage_select", p.printed);
			Assert.Equal(ad, p.printed.Contains("[ad] interstitial"));
			p.no_errors();
		}
	}

	[Fact]
	public void sound_manager_plays_stops_and_applies_its_settings() {
		var p = new play("title");
		var sound = play.find<SoundManager>("Main Camera");
		// Eleven calls print se3 only ten times.
		for (int i = 0; i < 11; i++) sound.PlaySE(3);
		Assert.Equal(10, p.count("[sound] se3"));
		sound.PlayBGM(1);
		// Repeating PlayBGM with the track already playing prints nothing. After StopBGM the same
		// track prints again.
		sound.PlayBGM(1);
		Assert.Equal(1, p.count("[sound] bgm1"));
		sound.StopBGM();
		sound.PlayBGM(1);
		Assert.Equal(2, p.count("[sound] bgm1"));
		var music = play.find<AudioSource>("Main Camera");
		sound.volume.BGM = 0.5f;
		sound.volume.Mute = true;
		// Volume and mute changes reach the AudioSource only on the next frame, so the volume
		// still reads 1 before it.
		Assert.Equal(1, music.volume);
		Engine.Frame();
		Assert.Equal((0.5f, true), (music.volume, music.mute));
		sound.PlayVoice(0);
		Assert.Equal(0, p.count("[sound] voice0"));
		p.no_errors();
	}
}
