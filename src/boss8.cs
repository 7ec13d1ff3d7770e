/*
 * Drives a boss through an integer state machine run from Update: state 0 slides it upward, state
 * 1 records where it stopped, and state 2 sways it around that spot while respawning minion
 * prefabs whenever none of a kind remain. Bullet hits lower boss_hp; when it reaches 0, state 10
 * freezes the player and starts the explosions, state 11 flags the kill on the GameMaster object,
 * and four seconds later boss_clear sets its GameState to 9 and destroys the boss.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class boss8 : MonoBehaviour
{
	public int boss_state;
	public float start_time ;
	private Vector2 baseV2;
	private float amp_x = 2f;
	private float amp_y = 2.2f;
	private float freq_x = 1.5f;
	private float freq_y = 2f;
	private float timer = 0f ;
	private int waitTime = 2 ;
	public int boss_hp = 1;

	void Start ()
	{
		// Hit points scale with the static StageSel_L, so a value of 1 gives 3 hits and 3 gives 5.
		boss_hp = master.StageSel_L+2;
	}
	
	void Update ()
	{
		//スライドイン
		if (boss_state == 0)
		{
			transform.localPosition = new Vector3(transform.localPosition.x,transform.localPosition.y +  Time.deltaTime * 5 ,transform.localPosition.z);
			if (transform.localPosition.y > 0) boss_state = 1;
		}
		//揺れ開始
		if (boss_state == 1)
		{
			// This state lasts one frame, so the sway centre and start time are taken once, where
			// the slide-in ended.
			baseV2 = transform.localPosition;
			boss_state = 2;
			start_time = Time.time;
		}
		//揺れ
		if (boss_state == 2)
		{
			// The axes use different frequencies and trace a Lissajous path: y repeats about every
			// 3.14 s and x about every 4.19 s, within ±2.2 and ±2 units of the centre.
			float y  = baseV2.y + Mathf.Sin((Time.time - start_time) * freq_y) * amp_y;
			transform.localPosition = new Vector3(transform.localPosition.x,y,transform.localPosition.z);
			float x  = baseV2.x + Mathf.Sin((Time.time - start_time) * freq_x) * amp_x;
			transform.localPosition = new Vector3(x,transform.localPosition.y,transform.localPosition.z);

			//子供
			if(GameObject.Find("obake1(Clone)") == null)
			{
				// GameObject.Find matches the default clone name, so a new trio appears only once
				// every obake1 clone is gone: one at the boss's height and one 4 units above and
				// below, each with speed 8–12 and amplitude 0.5–1.5.
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/obake1")) as GameObject;
				(obj.GetComponent(typeof(obake1)) as obake1).speed = 8+Random.Range(0.0f,4.0f);
				(obj.GetComponent(typeof(obake1)) as obake1).amplitude = 0.5f + Random.Range(0,1.0f);
				obj.transform.position = new Vector3(transform.position.x,transform.position.y,-2.5f);

				obj = Instantiate(Resources.Load("prefab/obake1")) as GameObject;
				(obj.GetComponent(typeof(obake1)) as obake1).speed = 8+Random.Range(0.0f,4.0f);
				(obj.GetComponent(typeof(obake1)) as obake1).amplitude = 0.5f + Random.Range(0,1.0f);
				obj.transform.position = new Vector3(transform.position.x,transform.position.y+4,-2.5f);
				
				obj = Instantiate(Resources.Load("prefab/obake1")) as GameObject;
				(obj.GetComponent(typeof(obake1)) as obake1).speed = 8+Random.Range(0.0f,4.0f);
				(obj.GetComponent(typeof(obake1)) as obake1).amplitude = 0.5f + Random.Range(0,1.0f);
				obj.transform.position = new Vector3(transform.position.x,transform.position.y-4,-2.5f);
			}

			if(GameObject.Find("obake2(Clone)") == null)
			{
				GameObject obj;
				obj = Instantiate(Resources.Load("prefab/obake2")) as GameObject;
				(obj.GetComponent(typeof(obake2)) as obake2).speed = 5+Random.Range(0.0f,5.0f);
				(obj.GetComponent(typeof(obake2)) as obake2).amplitude = 2+Random.Range(3.0f,8.0f);
				obj.transform.position = new Vector3(12f,-5f,-2.5f);
			}
		}

		//クリア演出開始
		if (boss_state == 10)
		{
			GameObject.Find("player").rigidbody2D.isKinematic = true;
			StartCoroutine(boss_bomb());
			boss_state = 11;
		}
		if (boss_state == 11)
		{
			boss_state = 12;
			// The 4 s delay outlasts the explosion coroutine, whose 25 spawns 0.15 s apart take
			// 3.75 s.
			Invoke("boss_clear",4.0f);
			(GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).boss_kill = true;
		}
	}
	
	void OnTriggerEnter2D(Collider2D col) 
	{
		//バレットの削除
		if (col.transform.name == "rot_can_on(Clone)")
		{
			(GameObject.Find("Main Camera").GetComponent(typeof(SoundManager)) as SoundManager).PlaySE(9);
			Destroy(col.gameObject);
			boss_hp--;
			if(boss_hp == 0) boss_state = 10;
		}
	}

	public virtual IEnumerator boss_bomb(){
		GameObject obj = null;
		for (int i=0;i<25;i++)
		{
			yield return new WaitForSeconds (0.15f);
			obj = Instantiate(Resources.Load("prefab/explosion")) as GameObject;
			obj.transform.parent = GameObject.Find("boss8(Clone)").transform;
			obj.transform.localPosition = new Vector3(Random.Range(-0.75f, 0.75f),Random.Range(-0.75f, 0.75f),-1);
		}
	}

	public virtual void boss_clear()
		{
		(GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).GameState = 9;
		Destroy(gameObject);
	}

	public virtual void boss_st1()
	{
		boss_state = 1;
	}
}
