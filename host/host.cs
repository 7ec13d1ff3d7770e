// The start: builds the title scene and runs frames on the engine stand-in, one command a line.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class host {

	public static void Main() {
		setup();
		Engine.Load("title");
		run(Console.In);
	}

	public static void setup() {
		Engine.scenes["title"] = scenes.title;
		Engine.scenes["stage_select"] = scenes.stage_select;
		Engine.scenes["stage"] = scenes.stage;
		Engine.resources = prefabs.load;
	}

	// tap X Y (world units), key NAME, wait S, look, quit.
	public static void run(TextReader input) {
		string line;
		while (!Engine.quit && (line = input.ReadLine()) != null) {
			var word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			switch (word[0]) {
			case "tap": Engine.Tap(new Vector2(number(word[1]), number(word[2]))); Engine.Frame(); break;
			case "key": Engine.Key(Enum.Parse<KeyCode>(word[1], true)); Engine.Frame(); break;
			case "wait": wait(number(word[1])); break;
			case "look": foreach (var g in Engine.objects) Console.WriteLine(g.name + " " + g.transform.position); break;
			case "quit": return;
			default: Console.WriteLine("commands: tap X Y, key NAME, wait S, look, quit"); break;
			}
		}
	}

	public static void wait(float seconds) {
		float end = Time.time + seconds;
		while (!Engine.quit && Time.time < end) Engine.Frame();
	}

	static float number(string s) => float.Parse(s, CultureInfo.InvariantCulture);
}
