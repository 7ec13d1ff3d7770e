/*
 * At Start, loads the three background textures and the music for the stage chosen in
 * master.StageSel_S, then plays the music on this object's AudioSource.
 */
using UnityEngine;

public class bgm_set : MonoBehaviour {
	
    public AudioClip audioClip;
	
    public AudioSource audioSource;
	
 // Use this for initialization
 void Start () {
	 
	// The resource path is built from the stage number; for example StageSel_S 3 loads png/bg3_1,
	// png/bg3_2 and png/bg3_3.
	GameObject.Find("main_bg1").renderer.material.mainTexture =(Texture)Instantiate(Resources.Load("png/bg"+master.StageSel_S+"_1"));
	GameObject.Find("main_bg2").renderer.material.mainTexture =(Texture)Instantiate(Resources.Load("png/bg"+master.StageSel_S+"_2"));
	GameObject.Find("main_bg3").renderer.material.mainTexture =(Texture)Instantiate(Resources.Load("png/bg"+master.StageSel_S+"_3"));
	
	audioSource = (AudioSource)gameObject.GetComponent(typeof(AudioSource));
    audioSource.clip = (AudioClip)Resources.Load("bgm/stage"+master.StageSel_S);
    // One selection, StageSel_S 5 with StageSel_L 8, replaces the usual bgm/stage5 with
    // bgm/stages.
    if(master.StageSel_S==5 && master.StageSel_L==8) audioSource.clip = (AudioClip)Resources.Load("bgm/stages");
	audioSource.Play();
	
	
 }
}
