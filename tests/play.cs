using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts a scene through the host's builders with its own PlayerPrefs file, and keeps what the game prints.
public class play {
	readonly StringWriter output = new StringWriter();

	public play(string scene, string prefs = "") {
		var path = Path.GetTempFileName();
		File.WriteAllText(path, prefs);
		Environment.SetEnvironmentVariable("PLAYERPREFS", path);
		Console.SetOut(output);
		Engine.quit = false;
		host.setup();
		Engine.Load(scene);
		Engine.Frame();
	}

	public string printed => output.ToString();
	public int count(string line) => printed.Split('\n').Count(l => l.Trim() == line);
	public void wait(float seconds) => host.wait(seconds);
	public void tap(float x, float y) { Engine.Tap(new Vector2(x, y)); Engine.Frame(); }
	public void no_errors() => Assert.DoesNotContain("[error]", printed);

	public static T find<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

	public static void progress(int level, int stage) {
		master.StageStar = new int[10, 6];
		master.StageTry = new int[10, 6];
		master.StageTry[1, 1] = 1;
		master.CandleScore = 0;
		master.StageSel_L = level;
		master.StageSel_S = stage;
	}

	// A stage past its intro logos, with the first wave on its way.
	public static play stage(int level, int stage, string prefs = "") {
		progress(level, stage);
		var p = new play("stage", prefs);
		p.wait(3);
		return p;
	}

	public static void touch(GameObject player, Vector3 where) {
		player.transform.position = where;
		player.rigidbody2D.velocity = new Vector2(0, 0);
		Engine.Frame();
	}
}
