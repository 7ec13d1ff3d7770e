// Stand-in for the Unity engine: time, input, camera, application, saved settings and resources.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;

namespace UnityEngine {

public enum KeyCode { Escape, Home, Menu }
public enum RuntimePlatform { Android }
public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
public enum SystemLanguage { English, Japanese, Unknown }

public static class Time {
	public static float time { get; internal set; }
	public static float deltaTime { get; internal set; }
}

public static class Screen {
	/// <summary>
	/// Fixed at 1280 by 800 here; Unity reports the device's screen.
	/// </summary>
	public static int width => 1280;
	public static int height => 800;
}

public static class Input {
	internal static bool mouse_down;
	internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();
	public static Vector3 mousePosition { get; internal set; }
	/// <summary>
	/// Only button 0 can read as down here.
	/// </summary>
	public static bool GetMouseButtonDown(int button) => button == 0 && mouse_down;
	public static bool GetKey(KeyCode key) => keys.Contains(key);
	// A key from the host is down for one frame, so it is pressed in that frame.
	public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
}

public class Camera : Component {
	public float orthographicSize = 5;
	public static Camera main => Engine.Live().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c);

	float units_per_pixel => 2 * orthographicSize / Screen.height;

	public Vector3 ScreenToWorldPoint(Vector3 p) => transform.position + new Vector3((p.x - Screen.width / 2f) * units_per_pixel, (p.y - Screen.height / 2f) * units_per_pixel, p.z);

	public Vector3 WorldToScreenPoint(Vector3 p) {
		var d = p - transform.position;
		return new Vector3(d.x / units_per_pixel + Screen.width / 2f, d.y / units_per_pixel + Screen.height / 2f, d.z);
	}
}

public static class Application {
	public static int targetFrameRate;
	/// <summary>
	/// Always Android in this stub.
	/// </summary>
	public static RuntimePlatform platform => RuntimePlatform.Android;
	/// <summary>
	/// Read once when the class is first used; Unity's value is checked each time it is read.
	/// </summary>
	public static NetworkReachability internetReachability = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()
		? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

	public static SystemLanguage systemLanguage => CultureInfo.CurrentCulture.TwoLetterISOLanguageName switch {
		"ja" => SystemLanguage.Japanese, "en" => SystemLanguage.English, _ => SystemLanguage.Unknown };

	public static void OpenURL(string url) => Console.WriteLine("[url] " + url);
	public static void Quit() { Console.WriteLine("[quit]"); Engine.quit = true; }
	// The scene changes at the end of the frame.
	public static void LoadLevel(string name) => Engine.pending_level = name;
}

// Kept in a text file, key=value a line: $PLAYERPREFS, else playerprefs.txt here.
public static class PlayerPrefs {
	static string path => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";

	static Dictionary<string, string> Read() => File.Exists(path)
		? File.ReadAllLines(path).Where(l => l.Contains('=')).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
		: new Dictionary<string, string>();

	public static int GetInt(string key) => Read().TryGetValue(key, out var v) ? int.Parse(v) : 0;

	/// <summary>
	/// Each call rewrites the file; Unity keeps changes in memory until PlayerPrefs.Save or quit.
	/// </summary>
	public static void SetInt(string key, int value) {
		var all = Read();
		all[key] = value.ToString();
		File.WriteAllLines(path, all.Select(p => p.Key + "=" + p.Value));
	}
}

public static class Resources {
	static Dictionary<string, Object> loaded = new Dictionary<string, Object>();

	// What the host gives for a path; a GameObject becomes an asset, out of the scene.
	public static Object Load(string path) {
		if (loaded.TryGetValue(path, out var found)) return found;
		var asset = Engine.resources(path);
		if (asset is GameObject g) Engine.scene.RemoveAll(o => o.transform.IsChildOf(g.transform));
		return loaded[path] = asset;
	}
}

public static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
}

public static class WWW {
	public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
}
}

namespace UnityScript.Lang {
	// Named by game_master.waves_52_to_61.cs's using; nothing in it is called.
	public static class Extensions {}
}
