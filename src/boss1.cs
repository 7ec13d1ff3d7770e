/*
 * Runs a boss through a state machine held in boss_state. In state 0 the boss rises until its
 * local y passes 0. State 1 stores that spot as the centre of its motion, and state 2 sways the
 * boss around the centre. Hits from objects named rot_can_on(Clone) lower boss_hp. When boss_hp
 * reaches zero, state 10 freezes the player and starts a run of explosions. State 11 sets
 * boss_kill on the game master and schedules boss_clear, which 4 s later sets GameState to 9 and
 * removes the boss. State 12 does nothing.
 */
using UnityEngine;
using System.Collections;

public class boss1 : MonoBehaviour {
	
	public int boss_state;
	public float start_time;
	
	// amplitude : 振幅 frequency : 周波数
	private float amp_x = 0.5f,amp_y=3, freq_x = 2.50f ,freq_y = 3;  
	 
	// 初期位置を保存する変数
	private Vector2 baseV2;
	
	public int boss_hp=1;

	// Use this for initialization
	void Start () {
		// HP grows with the selected world; StageSel_L 3 gives 5 hits.
		boss_hp = master.StageSel_L+2;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(boss_state==0){
			// The boss rises at 5 units per second of frame time.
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
				// The test is for exactly zero, so only the hit that reaches zero starts the
				// defeat. Later hits push boss_hp below zero without starting it again.
				if(boss_hp==0) boss_state = 10;
		}
	}
	
	IEnumerator boss_bomb() {
		GameObject obj = null;
		// 25 explosions 0.15 s apart take about 3.75 s, so they finish before boss_clear runs at 4
		// s.
		for(var i=0;i<25;i++){
			yield return new WaitForSeconds(0.15f);
			obj = (GameObject)Instantiate (Resources.Load ("prefab/explosion"));
			// Each explosion is parented to the boss object, which is looked up by its clone name.
			obj.transform.parent = GameObject.Find("boss1(Clone)").transform;
			obj.transform.localPosition = new Vector3(Random.Range(-0.75f,0.75f),Random.Range(-0.75f,0.75f),-1);
		}
	}
	
	void boss_clear() {
		((game_master)GameObject.Find ("GameMaster").GetComponent(typeof(game_master))).GameState=9;
		Destroy(gameObject);
	}
}
