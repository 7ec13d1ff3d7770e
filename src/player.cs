/*
 * Controls the player, a body that a tap pushes upward, and its death sequence, held in
 * dead_status. 0 means alive. Touching an enemy sets 1, which shows the failed prefab. The value
 * then stays at 2 for 2 s and becomes 3, which fades out and adds the rounded TempCS to
 * CandleScore, saved as CS. After 0.5 s at 4, the player either returns to stage select or asks
 * GameMaster to show int_show_st. Start adds a dark overlay in front of the player on two
 * particular stages.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	
	public int dead_status;

	// Use this for initialization
	void Start () {
		GameObject obj = null;
		// Stages 5-2 and 7-3 get an overlay that is scaled 2x and placed 3 units ahead of the
		// player and follows it.
		if(master.StageSel_L==5 && master.StageSel_S==2){
			obj = (GameObject)Instantiate(Resources.Load ("prefab/dark"));
			obj.transform.parent = GameObject.Find("player").transform;
			obj.transform.localScale = new Vector2(2,2);
			obj.transform.localPosition= new Vector3(3,0,-0.1f);
		}
		if(master.StageSel_L==7 && master.StageSel_S==3){
			obj = (GameObject)Instantiate(Resources.Load ("prefab/dark"));
			obj.transform.parent = GameObject.Find("player").transform;
			obj.transform.localScale = new Vector2(2,2);
			obj.transform.localPosition= new Vector3(3,0,-0.1f);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0) && dead_status==0) { 
				// Each tap adds an upward force of about 150 (225 × 2/3); taps are ignored once
				// the player is dying.
				rigidbody2D.AddForce (Vector2.up * 225*0.66666666666667f);
		}
		
		if(dead_status==1){
			GameObject obj = null;
			obj = (GameObject)Instantiate (Resources.Load ("prefab/failed"));
			obj.transform.localPosition = new Vector3(0,-7,-5);
			dead_status=2;
			Invoke ("call_fail", 2);
		}
		if(dead_status==3){
			GameObject.Find("fade").SendMessage ("fadeOut");
			dead_status=4;
			// TempCS is rounded to a whole number before it is added, and the total is saved right
			// away so it survives a restart.
			master.CandleScore+=Mathf.RoundToInt(((game_master)GameObject.Find("GameMaster").GetComponent(typeof(game_master))).TempCS);
			PlayerPrefs.SetInt("CS",master.CandleScore);
			Invoke ("return_select", 0.5f);
		}
	}
	
	void OnTriggerEnter2D(Collider2D col) {
		
		// Any trigger contact removes the start2 prompt if it is still shown.
		if(GameObject.Find("start2(Clone)")!=null){
			Destroy(GameObject.Find("start2(Clone)"));
		}

		// An enemy kills only a non-kinematic player, so once a boss dies and makes the player
		// kinematic, touches no longer count.
		if (col.transform.tag=="enemy" && !gameObject.rigidbody2D.isKinematic && dead_status==0){
			((SoundManager)GameObject.Find("Main Camera").GetComponent(typeof(SoundManager))).PlaySE(0);
			GameObject obj = (GameObject)Instantiate (Resources.Load ("prefab/dead"));
			obj.transform.position=new Vector3(transform.position.x,transform.position.y,transform.position.z);
			dead_status=1;
			// Children such as the dark overlay are detached first so they stay in place, and then
			// the player is moved to x = -20.
			transform.DetachChildren();
			Vector3 position = gameObject.transform.position;
             position.x = -20;
             gameObject.transform.position = position;
		}
	}
	
	void call_fail(){
		dead_status=3;
	}
	
	void return_select(){
		// Random.Range with integers returns 1 to 99, so 95–99 gives about a 5% chance of
		// int_show_st instead of loading stage_select.
		if(Random.Range(1,100)>94) GameObject.Find("GameMaster").SendMessage("int_show_st");
		else Application.LoadLevel("stage_select");
	}
}
