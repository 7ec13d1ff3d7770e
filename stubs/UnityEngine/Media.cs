// Stand-in for the Unity engine: sound sources and clips, renderers, materials and textures.
using System;

namespace UnityEngine {

public class AudioClip : Object {
	public float length;
}

public class AudioSource : Component {
	public AudioClip clip;
	public bool loop, mute;
	public float volume = 1;
	bool playing;
	double started;

	public bool isPlaying => playing && clip != null && (loop || Engine.clock < started + clip.length);

	public void Play() {
		if (clip == null) return;
		playing = true;
		started = Engine.clock;
		if (!mute) Console.WriteLine("[sound] " + clip.name);
	}

	public void Stop() => playing = false;
}

public class Texture : Object {}

public class Material {
	public Texture mainTexture;
	public Color color = new Color(1, 1, 1, 1);
	public Vector2 mainTextureOffset;
	public void SetTextureOffset(string propertyName, Vector2 offset) => mainTextureOffset = offset;
}

public class Renderer : Component {
	public Material sharedMaterial = new Material();
	/// <summary>
	/// This gives the shared material itself, unlike Unity, where material hands the renderer its
	/// own copy.
	/// </summary>
	public Material material { get => sharedMaterial; set => sharedMaterial = value; }
}
}
