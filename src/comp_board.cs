/*
 * Runs a stage-clear board through Y_state, which is advanced partly by Update and partly by
 * delayed calls and coroutines. State 0 schedules V_OK after one second, and until then state 1
 * slides the board down at V_vel toward Y_target. State 2 starts the candle counter, which sets 4,
 * and state 4 starts the star tally, the wave-based one when StageSel_S is 5. The tally calls
 * stage_open, which banks the score, unlocks the next stage, saves progress to PlayerPrefs and
 * sets 6. Only in state 6 does a click on the board fade out and load stage_select one second
 * later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class comp_board : MonoBehaviour
{
	public float V_vel = 30;
	public float Y_target;
	public int Y_state;
	public int Get_stars;

	void Update ()
	{
		//ボード下に移動
		if(Y_state == 1)
		{
			if (!(transform.position.y <= Y_target)) transform.position = new Vector3(transform.position.x,transform.position.y - Time.deltaTime * V_vel,transform.position.z);
		}
		
		if(Y_state == 0)
		{
			Y_state = 1;
			Invoke ("V_OK",1.0f);
		}
		
		if(Y_state == 2)
		{
			Y_state = 3;
			StartCoroutine(candle_count());
		}

		if(Y_state == 4)
		{
			Y_state = 5;
			if(master.StageSel_S == 5) StartCoroutine(star_count_boss());
			else StartCoroutine(star_count());
		}

		if (Input.GetMouseButtonDown(0) && Y_state == 6) 
		{
			// OverlapPoint only checks that some collider lies under the click; a downward raycast
			// from the same point then names the collider, which must be the board.
			Vector2 touchPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Collider2D collision = Physics2D.OverlapPoint(touchPoint);
			
			if (collision) 
			{
				RaycastHit2D hit = Physics2D.Raycast(touchPoint, -Vector2.up);
				if (hit.collider.name == "comp_board(Clone)")
				{
					(GameObject.Find("Main Camera").GetComponent(typeof(SoundManager)) as SoundManager).PlaySE(5);
					GameObject.Find("fade").SendMessage("fadeOut");
					Invoke("return_select",1.0f);
				}
			}
		}
	}
	
	public virtual void V_OK()
	{
		Y_state = 2;
	}

	public virtual IEnumerator candle_count()
	{
		GameObject obj = null;
		
		(GameObject.Find("Main Camera").GetComponent(typeof(SoundManager)) as SoundManager).PlaySE(7);
		// On the fifth stage of a group the c_num_bar prefab is shown once instead of a running
		// count.
		if(master.StageSel_S == 5)
		{
			obj = Instantiate(Resources.Load("prefab/c_num_bar")) as GameObject;
			obj.name = "candle_get_num";
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(1.25f,0.8f,-1);
		}
		else
		{
			obj = Instantiate(Resources.Load("prefab/c_num_0")) as GameObject;
			obj.name = "candle_get_num";
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(1.25f,0.8f,-1);
			
			// Counts up one prefab per step, from c_num_1 to c_num_ followed by get_candle,
			// replacing the object named candle_get_num every 0.2 s. With 4 candles the display
			// goes from 0 to 4 over 0.8 s, and a prefab must exist for each count reached.
			for (var i=1;i<(GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).get_candle+1;i++ )
			{
				yield return new WaitForSeconds (0.2f);
				Destroy(GameObject.Find("candle_get_num"));
				(GameObject.Find("Main Camera").GetComponent(typeof(SoundManager)) as SoundManager).PlaySE(7);
				obj = Instantiate(Resources.Load("prefab/c_num_"+i)) as GameObject;
				obj.name = "candle_get_num";
				obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
				obj.transform.localPosition = new Vector3(1.25f,0.8f,-1);
			}
		}
		Y_state = 4;
	}
	
	public virtual IEnumerator star_count()
	{
		yield return new WaitForSeconds(0.5f);
		(GameObject.Find("Main Camera").GetComponent(typeof(SoundManager)) as SoundManager).PlaySE(8);
		
		GameObject obj = null;
		// The thresholds stack, so each test that passes adds one more star in the next slot. For
		// example, 7 candles place stars at x = -1 and 0 and leave Get_stars at 2, and 3 or fewer
		// candles give no_prize. The stored StageStar entry is then raised to Get_stars and never
		// lowered.
		if((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).get_candle <= 3)
		{
			Get_stars = 0;
			obj = Instantiate(Resources.Load("prefab/no_prize")) as GameObject;
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(0f,-0.8f,-1);
		}
		
		if((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).get_candle > 3)
		{
			Get_stars = 1;
			obj = Instantiate(Resources.Load("prefab/comp_star")) as GameObject;
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(-1f,-0.75f,-1);
		}
		
		if((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).get_candle > 6)
		{
			Get_stars = 2;
			obj = Instantiate(Resources.Load("prefab/comp_star")) as GameObject;
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(0f,-0.75f,-1);
		}
		
		if((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).get_candle > 9)
		{
			Get_stars = 3;
			obj = Instantiate(Resources.Load("prefab/comp_star")) as GameObject;
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(1f,-0.75f,-1);
		}
		
		//星をマックスに更新
		if(master.StageStar[master.StageSel_L,master.StageSel_S] < Get_stars) master.StageStar[master.StageSel_L,master.StageSel_S] = Get_stars;		
		stage_open();
	}

	public virtual IEnumerator star_count_boss()
	{
		yield return new WaitForSeconds(0.5f);
		(GameObject.Find("Main Camera").GetComponent(typeof(SoundManager)) as SoundManager).PlaySE(8);
		
		GameObject obj = null;
		// Fewer waves earn more stars. With StageSel_L 1 the limits are ceil(10.5)+2 = 13 for one
		// star, ceil(7.5)+2 = 10 for two and ceil(4.5)+2 = 7 for three, and more than 13 waves
		// gives no prize.
		if((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).wave_no > Mathf.Ceil((master.StageSel_L+2)*3.5f)+2)
		{
			Get_stars = 0;
			obj = Instantiate(Resources.Load("prefab/no_prize")) as GameObject;
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(0f,-0.8f,-1);
		}
		
		if((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).wave_no <= Mathf.Ceil((master.StageSel_L+2)*3.5f)+2)
		{
			Get_stars = 1;
			obj = Instantiate(Resources.Load("prefab/comp_star")) as GameObject;
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(-1f,-0.75f,-1);
		}
		
		if((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).wave_no <= Mathf.Ceil((master.StageSel_L+2)*2.5f)+2)
		{
			Get_stars = 2;
			obj = Instantiate(Resources.Load("prefab/comp_star")) as GameObject;
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(0f,-0.75f,-1);
		}
		
		if((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).wave_no <= Mathf.Ceil((master.StageSel_L+2)*1.5f)+2)
		{
			Get_stars = 3;
			obj = Instantiate(Resources.Load("prefab/comp_star")) as GameObject;
			obj.transform.parent = GameObject.Find("comp_board(Clone)").transform;
			obj.transform.localPosition = new Vector3(1f,-0.75f,-1);
		}
		
		//星をマックスに更新
		if(master.StageStar[master.StageSel_L,master.StageSel_S] < Get_stars) master.StageStar[master.StageSel_L,master.StageSel_S] = Get_stars;		
		stage_open();
	}

	public virtual void stage_open()
	{
		// TempCS is scaled by 10 and rounded, so a TempCS of 0.46 adds 5 to CandleScore.
		master.CandleScore = master.CandleScore + Mathf.RoundToInt((GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).TempCS*10);
		// Opens the next stage in the same group, or after stage 5 the first stage of the next
		// group.
		if(master.StageSel_S != 5) master.StageTry[master.StageSel_L,(master.StageSel_S) + 1] = 1;
		if(master.StageSel_S == 5) master.StageTry[(master.StageSel_L) + 1 , 1] = 1;

		//ステージデータ保存
		for (int i = 1; i <10; i++)
		{
			for (int j = 1; j <6; j++)
			{
				// Keys join the two indexes as digits, so group 2 stage 3 is stored as SS23 and
				// ST23; only indexes 1–9 and 1–5 are saved.
				PlayerPrefs.SetInt("SS" + i + j,master.StageStar[i,j]);
				PlayerPrefs.SetInt("ST" + i + j,master.StageTry[i,j]);
			}
		}
		PlayerPrefs.SetInt("CS",master.CandleScore);

		Y_state = 6;
	}

	public virtual void return_select()
	{
		Application.LoadLevel("stage_select");
	}
}
