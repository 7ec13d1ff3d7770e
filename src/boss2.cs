/*
 * Runs the same rise, sway and defeat state machine as the first boss, with one more step. While
 * the boss sways in state 2, a timer moves it to state 3 every waitTime seconds. State 3 spawns an
 * obake1 enemy next to the boss, sets its speed and amplitude, and returns to state 2 on the same
 * frame. HP starts at StageSel_L+2, and each rot_can_on(Clone) hit removes one. When HP reaches
 * zero, the player is frozen, the boss explodes, boss_kill is set and GameState becomes 9 after 4
 * s.
 */
using UnityEngine;
using System.Collections;

public class boss2 : MonoBehaviour {
	
	public int boss_state;
	public float start_time;
	
	// amplitude : 振幅 frequency : 周波数
	private float amp_x = 0.5f,amp_y=3, freq_x = 2.50f ,freq_y = 3;  
	/// <summary>
	/// Counts only while in state 2, so time spent rising or defeated does not shorten the first
	/// spawn.
	/// </summary>
	float timer = 0.0F;
	int waitTime = 3;
	
	// 初期位置を保存する変数
	private Vector2 baseV2;
	
	public int boss_hp=1;

	// Use this for initialization
	void Start () {
		boss_hp = master.StageSel_L+2;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(boss_state==0){
			float newY = transform.localPosition.y+(Time.deltaTime*5);
			Vector3 pos = transform.localPosition;
			pos.y = newY; 
			transform.localPosition = pos;
			if(transform.localPosition.y>0){
				boss_state=1;
			}
		}
		if(boss_state==1){
			baseV2 = transform.localPosition ;
			boss_state=2;
			start_time=Time.time;
		}
		if(boss_state==2){
			// 新しいy位置をsin関数で決める
			float newY = baseV2.y + Mathf.Sin((Time.time - start_time) * freq_y) * amp_y;
			Vector3 pos = transform.localPosition;
			pos.y = newY; 
			transform.localPosition = pos;
			float newX = baseV2.x + Mathf.Sin((Time.time - start_time) * freq_x) * amp_x;
			Vector3 pos1 = transform.localPosition;
			pos1.x = newX; 
			transform.localPosition = pos1;
			timer += Time.deltaTime;
			// With waitTime 3, one enemy is spawned about every 3 s of swaying.
			if(timer>waitTime){
				timer=0;
				boss_state=3;
			}
		}
		if(boss_state==3){
			// State 3 lasts a single frame, so each timer expiry spawns exactly one enemy.
			GameObject obj = (GameObject)Instantiate (Resources.Load ("prefab/obake1"));
			((obake1)obj.GetComponent(typeof(obake1))).speed = 8;
			((obake1)obj.GetComponent(typeof(obake1))).amplitude = 0.8f;
			// The enemy appears 1.5 units left of and 0.5 above the boss, at z -2.5.
			obj.transform.position = new Vector3(transform.position.x-1.5f,transform.position.y+0.5f,-2.5f);
			boss_state=2;
		}
		if(boss_state==10){
			GameObject.Find("player").rigidbody2D.isKinematic = true;
			StartCoroutine(boss_bomb());
			boss_state=11;
		}
		if(boss_state==11){
			boss_state=12;
			Invoke("boss_clear",4);
			((game_master)GameObject.Find ("GameMaster").GetComponent(typeof(game_master))).boss_kill=true;
		}
	}
	
	void OnTriggerEnter2D(Collider2D col) {
		
		if(col.transform.name == "rot_can_on(Clone)"){

				((SoundManager)GameObject.Find("Main Camera").GetComponent(typeof(SoundManager))).PlaySE(9);
				Destroy(col.gameObject);
				boss_hp--;
				// Later hits keep lowering boss_hp below zero, but the exact-zero test starts the
				// defeat only once.
				if(boss_hp==0) boss_state = 10;
		}
	}
	
	IEnumerator boss_bomb() {
		GameObject obj = null;
		// The 25 blasts 0.15 s apart end at about 3.75 s, just before the 4 s boss_clear.
		for(var i=0;i<25;i++){
			yield return new WaitForSeconds(0.15f);
			obj = (GameObject)Instantiate (Resources.Load ("prefab/explosion"));
			obj.transform.parent = GameObject.Find("boss2(Clone)").transform;
			obj.transform.localPosition = new Vector3(Random.Range(-0.75f,0.75f),Random.Range(-0.75f,0.75f),-1);
		}
	}
	
	void boss_clear() {
		((game_master)GameObject.Find ("GameMaster").GetComponent(typeof(game_master))).GameState=9;
		Destroy(gameObject);
	}
	
	/// <summary>
	/// Going back to state 1 takes the current position as the new sway centre and restarts the
	/// sine phase.
	/// </summary>
	void boss_st1() {
		boss_state = 1;
	}
	
}
