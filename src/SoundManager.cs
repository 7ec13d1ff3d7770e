/*
 * Holds the volume settings and the pooled AudioSources for background music, sound effects and
 * voice. SoundManager adds its sources to its own GameObject in Awake, so Awake must run before
 * any Play or Stop call. Update then copies the mute flag and the three levels from `volume` onto
 * every source each frame, so a change to `volume` is heard from the next frame on. The play
 * methods choose a clip by index into the public clip arrays and ignore any index outside an
 * array.
 */
using UnityEngine;

public class SoundVolume{
	 public float BGM,Voice,SE;
	 public bool Mute;

	public SoundVolume() {
		BGM=1.0f; //BGM
		Voice=1.0f; //ボイス
		SE=1.0f; //SE
    }
	
	/// <summary>
	/// Resets all three levels to 1 and also clears Mute, which the constructor leaves at its
	/// default of false.
	/// </summary>
	public virtual void Init(){
		BGM=1.0f; //BGM
		Voice=1.0f; //ボイス
		SE=1.0f; //SE
		Mute=false;
	}
}


public class SoundManager : MonoBehaviour{
	
	[System.NonSerialized]
	protected static SoundManager instance;
	public SoundVolume volume = new SoundVolume();
	
	AudioSource BGMsource; // BGM用のソース
	/// <summary>
	/// Ten effect sources let up to ten effects sound at once; a PlaySE call while all ten are busy
	/// is dropped without a sound.
	/// </summary>
	AudioSource[] SEsources = new AudioSource[10]; // SE用のソース
	AudioSource[] VoiceSources = new AudioSource[1]; // ボイス用のソース
	public AudioClip[] BGM;
	public AudioClip[] SE;
	public AudioClip[] Voice;
	
	/// <summary>
	/// Caches the first SoundManager found in the scene; if there is none it logs an error and
	/// returns null.
	/// </summary>
	public SoundManager Instance (){
		if(instance == null){
			instance = (SoundManager)FindObjectOfType(typeof(SoundManager));
			if (instance == null) Debug.Log ("SoundManager Instance Error");
		}
		
		return instance;
	}
	
	void Awake (){
			BGMsource = gameObject.AddComponent<AudioSource>();
			BGMsource.loop = true;
			for (int i = 0; i < SEsources.Length; i++) SEsources[i] = gameObject.AddComponent<AudioSource>();
			for (int i = 0; i < VoiceSources.Length; i++) VoiceSources[i] = gameObject.AddComponent<AudioSource>();
	}
	
	void Update (){
		BGMsource.mute = volume.Mute;
			for (int i = 0; i < SEsources.Length; i++) SEsources[i].mute = volume.Mute;
			for (int i = 0; i < VoiceSources.Length; i++) VoiceSources[i].mute = volume.Mute;
		
		BGMsource.volume = volume.BGM;
			for (int i = 0; i < SEsources.Length; i++) SEsources[i].volume = volume.SE;
			for (int i = 0; i < VoiceSources.Length; i++) VoiceSources[i].volume = volume.Voice;
	}
	
	//指定したBGMを再生
	public void PlayBGM (int index){
		if (0 > index || BGM.Length <= index) return;
		// Asking for the clip that is already loaded does not restart it, so repeated calls keep
		// the music playing without a break.
		if (BGMsource.clip == BGM[index]) return; // 再生するBGMが変わらなかったら何もしない
		// BGM変更
		BGMsource.Stop();
		BGMsource.clip = BGM[index];
		BGMsource.Play();
	}
	
	public void StopBGM (){
		BGMsource.Stop();
		// The clip is cleared so that a later PlayBGM with the same index is not skipped by the
		// same-clip check.
		BGMsource.clip = null;
	}
	
	public void PlaySE (int index){
		if (0 > index || SE.Length <= index) return;
		// The first idle source takes the clip, and the break stops it from also starting on the
		// other idle sources.
		foreach(AudioSource audioSource in SEsources){
			if (audioSource.isPlaying) continue;
			audioSource.clip = SE[index];
			audioSource.Play();
			break;
		}
	}
	
	public void StopSE (){
		foreach(AudioSource audioSource in SEsources){
			audioSource.Stop();
			audioSource.clip = null;
		}
	}
	
	public void PlayVoice (int index){
		if (0 > index || Voice.Length <= index) return;
		foreach(AudioSource audioSource in VoiceSources){
			if (audioSource.isPlaying) continue;
			audioSource.clip = Voice[index];
			audioSource.Play();
			break;
		}
	}
	
	public void StopVoice (){
		foreach(AudioSource audioSource in VoiceSources){
			audioSource.Stop();
			audioSource.clip = null;
		}
	}
	
}
