/*
 * Runs one stage: Start shows the stage number and sets how fast waves scroll and how many there
 * are, both from master.StageSel_L and master.StageSel_S. Update moves GameState from the intro
 * (0) to play (1, then 2) and, once it is 9, to the completion screen (10). wave_create spawns one
 * scrolling "wave" container and sends control to the layout method for the current level and
 * sub-level. Each layout method then calls ec once per obstacle or pickup. ec parents each object
 * to the GameObject named "wave"+wave_no, so the container must be renamed before the layout runs.
 */
using UnityEngine;
public partial class game_master : MonoBehaviour{

public GameObject[] pre_obj = new GameObject[20];

/// <summary>
/// Stage phase that Update switches on: 0 waits for the intro logo, 1 starts play, 9 shows
/// completion and 10 is finished; 2 and other values do nothing here.
/// </summary>
public int GameState;

int scene_no;

/// <summary>
/// Starts at 0 and wave_create increments it before use, so the first wave is 1; layout methods and
/// ec both key on it.
/// </summary>
public int wave_no;
public float wave_speed = 2;
public int max_wave = 3;

public int get_candle; //This is my get number 

public bool boss_kill; //get boss yet?

public float TempCS;

/// <summary>
/// Stays 0 until the first Android pause press sets it to 1, which blocks any later press from
/// being handled.
/// </summary>
public int EscPress; //for Game Pause

public void Start(){
	Application.targetFrameRate=50; //setup frame-rate
	logo_make();
	// Level 1 gives 2.0, level 2 gives 2.5, level 3 gives 3.0.
	wave_speed = master.StageSel_L*0.5f + 1.5f;
	if(master.StageSel_S == 5){
		max_wave = 1000;
	}
	else{
		// wave_speed*2 is always StageSel_L+3, a whole number, so rounding never changes it: level
		// 1 gives 4 waves, level 2 gives 5. Sub-level 5 bypasses this with 1000.
		max_wave = (int)Mathf.Round(wave_speed*2);
	}
}

public void Update(){
	//Pause by Esc key
	if(Application.platform == RuntimePlatform.Android){
   		// Only handled while the player is alive and no pause has been taken; the player object is
   		// destroyed before either branch runs.
   		if(EscPress == 0 && GameObject.Find("player").GetComponent<Player>().dead_status==0){
			if(Input.GetKey(KeyCode.Home) || Input.GetKey(KeyCode.Escape)){
				Destroy(GameObject.Find("player"));
				// Range(1,100) on ints yields 1 to 99, so 70 to 99 (30 of 99 values) show the
				// pause screen and the rest return to stage select.
				if(Random.Range(1,100) > 69){
					EscPress = 1;
					GameObject.Find("GameMaster").SendMessage("int_show_st");
				}
				else{
					Application.LoadLevel("stage_select");
				}
			}
		}
	}
	
	// Checked every frame, so a level selection of 0 sends the game back to the title screen
	// whatever the state.
	if(master.StageSel_L == 0){
		Application.LoadLevel("title");
	}
	
	switch(GameState){
	
	//Wait for start animation
	case 0:
		// Waits until the left logo reports X_state 3, then shows the start prefab for 1.5
		// seconds.
		if(GameObject.Find("Left_logo").GetComponent<logo_movement>().X_state == 3){
			GameState = 1;
			GameObject obj1 = null;
			obj1 = (GameObject)Instantiate(Resources.Load("prefab/start2"));
			obj1.transform.position = new Vector3(0,0,-8);
			Destroy(obj1,1.5f);
		}
		break;
	
		
	case 1:
		//get ready to game
		GameState = 2;
		// State 1 lasts a single frame: it switches to 2, releases the player from kinematic so
		// physics moves it, and spawns wave 1.
		GameObject.Find("Main Camera").GetComponent<SoundManager>().PlaySE(4);
		GameObject.Find("player").rigidbody2D.isKinematic = false;
		wave_create();
		break;
	
	
	// If the player is dead, the state stays 9 and is rechecked each frame; once it passes, moving
	// to 10 makes this block run only once.
	case 9:
		//stage complete
		if(GameObject.Find("player").GetComponent<Player>().dead_status == 0){
		GameState = 10;
		GameObject.Find("player").rigidbody2D.isKinematic = true;
		GameObject.Find("Main Camera").GetComponent<SoundManager>().PlaySE(1);
		GameObject obj1 = null;
		//make game complete logo
			obj1 = (GameObject)Instantiate(Resources.Load("prefab/comp_logo"));
			// The completion board from complete_make appears 3 seconds after this logo.
			obj1.transform.position = new Vector3(12,0,-7.4f);
		//process for complete message make
			Invoke("complete_make",3);
		}
		break;
	
	default:
		break;
	}
}


//functions-----------------------------------


public void logo_make(){
	// Builds the stage label from digit prefabs under Right_logo at local x 0, 1 and 2: level, the
	// q_num_11 piece, then sub-level. Level 2, sub-level 3 loads q_num_2, q_num_11, q_num_3.
	GameObject obj = null;
	//show level
		obj = (GameObject)Instantiate(Resources.Load("prefab/q_num_"+master.StageSel_L));
		obj.transform.parent= GameObject.Find("Right_logo").transform;
		obj.transform.localPosition = new Vector3(0,0,-8);
	//show semi-level
		obj = (GameObject)Instantiate(Resources.Load("prefab/q_num_11"));
		obj.transform.parent= GameObject.Find("Right_logo").transform;
		obj.transform.localPosition = new Vector3(1,0,-8);
	//show sub-level
		obj = (GameObject)Instantiate(Resources.Load("prefab/q_num_"+master.StageSel_S));
		obj.transform.parent= GameObject.Find("Right_logo").transform;
		obj.transform.localPosition = new Vector3(2,0,-8);
	GameObject.Find("Main Camera").GetComponent<SoundManager>().PlaySE(3);
}

public void complete_make(){
	GameObject obj = null;
	obj = (GameObject)Instantiate(Resources.Load("prefab/comp_board"));
	// The board has no parent, so this local position is also its world position.
	obj.transform.localPosition = new Vector3(0,12,-7.5f);
}

/////////////// Wave controll function /////////////
public void wave_create(){
	// Incremented first so the name given below and the layout switch both see the new wave
	// number.
	wave_no++;
	GameObject obj = (GameObject)Instantiate(Resources.Load("prefab/wave"));
	// Each wave container starts at x=16 and is driven by its wave component at wave_speed.
	obj.transform.position = new Vector2(16 , 0);
	obj.GetComponent<wave>().wave_velocity = wave_speed;
	// ec finds the container by this name, so it must be set before the layout method is called.
	obj.name = "wave" + wave_no;
	// A level outside 1 to 9 or a sub-level outside 1 to 5 leaves the new container empty.
	switch(master.StageSel_L){
	case 1:
		switch(master.StageSel_S){
		case 1: wc11();	break;
		case 2: wc12();	break;
		case 3: wc13();	break;
		case 4: wc14();	break;
		case 5: wc15();	break;
		}
	break;
		
	case 2:
		switch(master.StageSel_S){
		case 1: wc21();	break;
		case 2: wc22();	break;
		case 3: wc23();	break;
		case 4: wc24();	break;
		case 5: wc25();	break;
		}	

	
	break;
	
	case 3:
		switch(master.StageSel_S){
		case 1: wc31();	break;
		case 2: wc32();	break;
		case 3: wc33();	break;
		case 4: wc34();	break;
		case 5: wc35();	break;
		}	

	break;
	
	case 4:
		switch(master.StageSel_S){
		case 1: wc41();	break;
		case 2: wc42();	break;
		case 3: wc43();	break;
		case 4: wc44();	break;
		case 5: wc45();	break;
		}	

	break;
	
	case 5:
		switch(master.StageSel_S){
		case 1: wc51();	break;
		case 2: wc52();	break;
		case 3: wc53();	break;
		case 4: wc54();	break;
		case 5: wc55();	break;
		}

	break;
	
	case 6:
		switch(master.StageSel_S){
		case 1: wc61();	break;
		case 2: wc62();	break;
		case 3: wc63();	break;
		case 4: wc64();	break;
		case 5: wc65();	break;
		}

	break;
	
	case 7:
		switch(master.StageSel_S){
		case 1: wc71();	break;
		case 2: wc72();	break;
		case 3: wc73();	break;
		case 4: wc74();	break;
		case 5: wc75();	break;
		}	

	break;
	
	case 8:
		switch(master.StageSel_S){
		case 1: wc81();	break;
		case 2: wc82();	break;
		case 3: wc83();	break;
		case 4: wc84();	break;
		case 5: wc85();	break;
		}

	break;
	
	case 9:
		switch(master.StageSel_S){
		case 1: wc91();	break;
		case 2: wc92();	break;
		case 3: wc93();	break;
		case 4: wc94();	break;
		case 5: wc95();	break;
		}
	break;
	
	default:
		break;
	}
}

/// <summary>
/// Spawns obstacle e_num at grid cell (e_x, e_y) inside the current wave; e_p1 and e_p2 are
/// per-type settings such as speed and amplitude, and most types ignore them.
/// </summary>
public void ec(int e_num ,float e_x,float e_y,float e_p1,float e_p2){
	GameObject e_obj = null;
	
	switch(e_num){
	// Type 0 picks its block prefab by sub-level, so sub-level 2 loads block2.
	case 0:		e_obj = (GameObject)Instantiate(Resources.Load("prefab/block"+master.StageSel_S));		break;
	case 1:		e_obj = (GameObject)Instantiate(Resources.Load("prefab/block2"));	break;
	case 2:		e_obj = (GameObject)Instantiate(Resources.Load("prefab/block3"));	break;
	case 3:		e_obj = (GameObject)Instantiate(Resources.Load("prefab/candle_off"));	break;
	case 4:
		e_obj = (GameObject)Instantiate(Resources.Load("prefab/obake1"));
		e_obj.GetComponent<obake1>().speed = e_p1;
		e_obj.GetComponent<obake1>().amplitude = e_p2;
		break;
	case 5:
		e_obj = (GameObject)Instantiate(Resources.Load("prefab/obake2"));
		e_obj.GetComponent<obake2>().speed = e_p1;
		e_obj.GetComponent<obake2>().amplitude = e_p2;
		break;
	case 6:
		e_obj = (GameObject)Instantiate(Resources.Load("prefab/obake3"));
		e_obj.transform.FindChild("pic").GetComponent<obake3>().diameter = e_p1;
		// e_p2 is written into the quaternion's z component as is, not turned into an angle first.
		Quaternion rot = e_obj.transform.rotation;
		rot.z = e_p2;
		e_obj.transform.rotation = rot;
		break;
	case 7:
		e_obj = (GameObject)Instantiate(Resources.Load("prefab/thunder"));
		e_obj.GetComponent<thunder>().speed = e_p1;
		e_obj.GetComponent<thunder>().amplitude = e_p2;
		break;
	case 8:
		e_obj = (GameObject)Instantiate(Resources.Load("prefab/toge1"));
		// This type sits 0.2 units lower than the grid row it is given.
		e_y -= 0.2f;
		break;
	case 9:
		e_obj = (GameObject)Instantiate(Resources.Load("prefab/toge2"));
		e_obj.transform.FindChild("Rotator").GetComponent<rotator>().speed = e_p1;
		e_obj.transform.FindChild("Rotator").GetComponent<rotator>().diameter = e_p2;	
		break;
	case 77:	e_obj = (GameObject)Instantiate(Resources.Load("prefab/rot_can_off"));	break;
	
	case 99:	e_obj = (GameObject)Instantiate(Resources.Load("prefab/switch"));	break;
	
	}
	
	// e_num must be one of the cases above, or e_obj stays null and this line throws.
	e_obj.transform.parent = GameObject.Find("wave" + wave_no).transform;
	// Grid to local space: x shifts by -8 and y by -4, so ec(3,5,4,...) places a candle_off at
	// (-3,0,-1) inside the wave.
	e_obj.transform.localPosition = new Vector3(e_x - 8, e_y-4,-1);
}


////////////////////////Wave COntrol cluster ////////////////////
public void wc11(){
	// Waves past the last case get no contents. Earlier waves put the switch at x=-1 (local -9),
	// and the last wave puts it at x=16 (local 8).
	switch(wave_no){
	case 1:
		ec(3,5,4,0,0);
		ec(3,13,4,0,0);
		ec(99,-1,5,0,0);
		break;
	
	case 2:
		ec(3,5,4,0,0);
		ec(3,13,4,0,0);
		ec(99,-1,5,0,0);
		break;
		
	case 3:
		ec(3,1,6,0,0);
		ec(3,6,2,0,0);
		ec(3,12,4,0,0);
		ec(99,-1,5,0,0);
		break;	
	
	case 4:
		ec(3,1,6,0,0);
		ec(3,6,2,0,0);
		ec(3,12,4,0,0);
		// Unlike earlier waves, this one puts its switch at the far end.
		ec(99,16,5,0,0);
		break;
	}
}

////////////////////////Wave COntrol cluster ////////////////////
public void wc12(){
	// Rows 0 and 8 are the lowest and highest grid rows, so blocks here form floor and ceiling
	// runs, and candles sit between them.
	switch(wave_no){
	case 1:
		ec(0,8,0,0,0);
		ec(0,10,0,0,0);
		ec(0,12,0,0,0);
		ec(0,14,0,0,0);
		ec(3,6,4,0,0);
		ec(3,13,4,0,0);
		ec(99,-1,5,0,0);
		break;
	
	case 2:
		ec(0,0,8,0,0);
		ec(0,2,8,0,0);
		ec(0,4,8,0,0);
		ec(0,6,8,0,0);
		ec(0,8,0,0,0);
		ec(0,10,0,0,0);
		ec(0,12,0,0,0);
		ec(0,14,0,0,0);
		ec(3,4,4,0,0);
		ec(3,11,4,0,0);
		ec(99,-1,5,0,0);
		break;
		
	case 3:
		ec(0,0,8,0,0);
		ec(0,2,8,0,0);
		ec(0,4,8,0,0);
		ec(0,6,8,0,0);
		ec(3,3,4,0,0);
		ec(3,11,1,0,0);
		ec(99,-1,5,0,0);
		break;	
	
	case 4:
		ec(0,1,0,0,0);
		ec(0,4,0,0,0);
		ec(0,7,0,0,0);
		ec(0,10,0,0,0);
		ec(0,13,0,0,0);
		ec(0,2,8,0,0);
		ec(0,5,8,0,0);
		ec(0,8,8,0,0);
		ec(0,11,8,0,0);
		ec(0,14,8,0,0);
		ec(3,1,4,0,0);
		ec(3,5,3,0,0);
		ec(3,9,5,0,0);
		ec(3,13,4,0,0);
		ec(99,16,5,0,0);
		break;
	}
}

////////////////////////Wave COntrol cluster ////////////////////
public void wc13(){
	// Same grid as the previous layout, with some blocks raised or lowered by one row to form
	// steps.
	switch(wave_no){
	case 1:
		ec(0,8,0,0,0);
		ec(0,10,0,0,0);
		ec(0,12,0,0,0);
		ec(0,13,1,0,0);
		ec(3,6,4,0,0);
		ec(3,13,7,0,0);
		ec(99,-1,5,0,0);
		break;
	
	case 2:
		ec(0,0,8,0,0);
		ec(0,2,8,0,0);
		ec(0,4,8,0,0);
		ec(0,5,7,0,0);
		ec(0,8,0,0,0);
		ec(0,10,0,0,0);
		ec(0,12,0,0,0);
		ec(0,13,1,0,0);
		ec(3,4,4,0,0);
		ec(3,13,7,0,0);
		ec(99,-1,5,0,0);
		break;
		
	case 3:
		ec(0,0,8,0,0);
		ec(0,2,8,0,0);
		ec(0,4,8,0,0);
		ec(0,5,7,0,0);
		ec(0,8,0,0,0);
		ec(0,10,0,0,0);
		ec(0,12,0,0,0);
		ec(0,13,1,0,0);
		ec(3,4,4,0,0);
		ec(3,13,7,0,0);
		ec(99,-1,5,0,0);
		break;	
	
	case 4:
		ec(0,1,0,0,0);
		ec(0,4,2,0,0);
		ec(0,7,0,0,0);
		ec(0,10,2,0,0);
		ec(0,13,0,0,0);
		ec(0,2,8,0,0);
		ec(0,5,8,0,0);
		ec(0,8,7,0,0);
		ec(0,11,8,0,0);
		ec(0,14,8,0,0);
		ec(3,2,3,0,0);
		ec(3,5,5,0,0);
		ec(3,8,3,0,0);
		ec(3,14,4,0,0);
		ec(99,16,5,0,0);
		break;
	}
}

////////////////////////Wave COntrol cluster ////////////////////
public void wc14(){
	// Diagonal pairs of blocks, such as (8,7) then (9,8), form slopes at the top and bottom.
	switch(wave_no){
	case 1:
		ec(0,8,7,0,0);
		ec(0,9,8,0,0);
		ec(0,12,6,0,0);
		ec(0,13,7,0,0);
		ec(0,14,8,0,0);
		ec(0,8,1,0,0);
		ec(0,9,0,0,0);
		ec(0,12,0,0,0);
		ec(0,13,1,0,0);
		ec(0,14,2,0,0);
		ec(3,6,4,0,0);
		ec(3,11,3,0,0);
		ec(99,-1,5,0,0);
		break;
	
	case 2:
		ec(0,2,8,0,0);
		ec(0,3,7,0,0);
		ec(0,6,8,0,0);
		ec(0,7,7,0,0);
		ec(0,10,8,0,0);
		ec(0,11,7,0,0);
		ec(0,4,1,0,0);
		ec(0,5,0,0,0);
		ec(0,8,1,0,0);
		ec(0,9,0,0,0);
		ec(0,14,1,0,0);
		ec(0,15,0,0,0);
		ec(3,0,4,0,0);
		ec(3,5,6,0,0);
		ec(3,11,2,0,0);
		ec(99,-1,5,0,0);
		break;
		
	case 3:
		ec(0,1,4,0,0);
		ec(0,3,4,0,0);
		ec(0,5,4,0,0);
		ec(0,10,7,0,0);
		ec(0,12,7,0,0);
		ec(0,14,7,0,0);
		ec(3,2,7,0,0);
		ec(3,7,1,0,0);
		ec(3,12,4,0,0);

		ec(99,-1,5,0,0);
		break;	
	
	case 4:
		ec(0,0,0,0,0);
		ec(0,2,0,0,0);
		ec(0,4,0,0,0);
		ec(0,6,0,0,0);
		ec(0,8,7,0,0);
		ec(0,10,8,0,0);
		ec(0,12,7,0,0);
		ec(0,14,8,0,0);
		ec(3,3,5,0,0);
		ec(3,11,3,0,0);
		ec(99,16,5,0,0);
		break;
	}
}


////////////////////////Wave COntrol cluster ////////////////////
public void wc21(){
	// Level 2 layouts add type 4 objects with e_p1=1 and e_p2=0.3 for speed and amplitude, and
	// have five waves to match max_wave=5.
	switch(wave_no){
	case 1:
		ec(0,1,8,0,0);
		ec(0,3,8,0,0);
		ec(0,5,8,0,0);
		ec(0,6,0,0,0);
		ec(0,8,0,0,0);
		ec(0,10,0,0,0);
		ec(0,12,0,0,0);
		ec(0,14,0,0,0);
		ec(0,14,8,0,0);

		// Placed between the lower run and the corner block at (14,8).
		ec(4,12,6,1,0.3f);
		
		ec(3,6,4,0,0);
		ec(3,13,4,0,0);
		ec(99,-1,5,0,0);
		break;
	
	case 2:
		ec(0,0,8,0,0);
		ec(0,2,8,0,0);
		ec(0,4,8,0,0);
		ec(0,6,8,0,0);
		ec(0,8,8,0,0);
		ec(0,14,8,0,0);
		ec(0,0,0,0,0);
		ec(0,6,0,0,0);
		ec(0,8,0,0,0);
		ec(0,10,0,0,0);
		ec(0,12,0,0,0);
		ec(0,14,0,0,0);

		ec(4,6,2,1,0.3f);
		ec(4,14,6,1,0.3f);
		
		ec(3,4,4,0,0);
		ec(3,11,4,0,0);
		ec(99,-1,5,0,0);
		break;
		
	case 3:
		ec(0,0,8,0,0);
		ec(0,2,8,0,0);
		ec(0,4,8,0,0);
		ec(0,6,8,0,0);
		ec(0,8,8,0,0);
		
		ec(0,0,0,0,0);
		ec(0,8,1,0,0);
		ec(0,9,0,0,0);
		ec(0,12,1,0,0);
		ec(0,13,0,0,0);
			
			
		ec(4,6,1,1,0.3f);
		ec(4,13,6,1,0.3f);
		
		ec(3,3,4,0,0);
		ec(3,11,4,0,0);
		ec(99,-1,5,0,0);
		break;	
	
	case 4:
		ec(0,1,1,0,0);
		ec(0,3,1,0,0);
		ec(0,5,1,0,0);
		ec(0,11,7,0,0);
		ec(0,13,7,0,0);
		ec(0,15,7,0,0);
		
		ec(4,6,7,1,0.3f);
		ec(4,14,2,1,0.3f);
		
		ec(3,2,7,0,0);
		ec(3,3,6,0,0);
		ec(3,12,3,0,0);
		ec(99,-1,5,0,0);
		break;
		
	case 5:
		ec(0,1,7,0,0);
		ec(0,3,7,0,0);
		ec(0,5,5,0,0);
		ec(0,9,1,0,0);
		ec(0,12,6,0,0);
		
		ec(4,7,5,1,0.3f);
		
		ec(3,9,4,0,0);
		// The switch at x=16 in wave 5 matches the last wave of level 2, where rounding gives five
		// waves.
		ec(99,16,5,0,0);
		break;	
	}
}

////////////////////////Wave COntrol cluster ////////////////////
public void wc22(){
	// Paired blocks one cell apart diagonally, such as (4,0) and (5,1), form small steps, with
	// type 4 objects placed in the gaps.
	switch(wave_no){
	case 1:
		ec(0,0,0,0,0);
		ec(0,2,0,0,0);
		ec(0,4,0,0,0);
		ec(0,5,1,0,0);
		ec(0,9,0,0,0);
		ec(0,10,1,0,0);
		ec(0,11,8,0,0);
		ec(0,12,7,0,0);
		ec(3,6,4,0,0);
		ec(3,13,4,0,0);
		ec(99,-1,5,0,0);
		break;
	
	case 2:
		ec(0,1,0,0,0);
		ec(0,2,1,0,0);
		ec(0,3,8,0,0);
		ec(0,4,7,0,0);
		ec(0,9,0,0,0);
		ec(0,10,1,0,0);
		ec(0,10,8,0,0);
		ec(0,11,7,0,0);
		ec(4,3,5,1,0.3f);
		ec(4,13,2,1,0.3f);
		
		ec(3,4,4,0,0);
		ec(3,11,4,0,0);
		ec(99,-1,5,0,0);
		break;
		
	case 3:
		ec(0,1,7,0,0);
		ec(0,2,7,0,0);
		ec(0,5,1,0,0);
		ec(0,6,1,0,0);
		ec(0,13,4,0,0);
		ec(0,14,4,0,0);
		
		ec(4,9,1.5f,1,0.3f);
		ec(4,14,6,1,0.3f);
		
		ec(3,3,4,0,0);
		ec(3,10,4,0,0);
		ec(99,-1,5,0,0);
		break;
	
	case 4:
		ec(0,4,8,0,0);
		ec(0,5,7,0,0);
		ec(0,10,8,0,0);
		ec(0,11,7,0,0);
		ec(0,7,0,0,0);
		ec(0,8,1,0,0);
		ec(0,13,0,0,0);
		ec(0,14,1,0,0);
		
		ec(4,5.5f,4,1,0.3f);
		
		ec(3,1,4,0,0);
		ec(3,11,3,0,0);
		ec(99,-1,5,0,0);
		break;		

	case 5:
		ec(0,1,0,0,0);
		ec(0,2,1,0,0);
		ec(0,3,8,0,0);
		ec(0,4,7,0,0);
		ec(0,9,0,0,0);
		ec(0,10,1,0,0);
		ec(0,10,8,0,0);
		ec(0,11,7,0,0);
		
		ec(4,4,2,1,0.3f);
		ec(4,14,6,1,0.3f);
		
		ec(3,4,4,0,0);
		ec(3,11,4,0,0);
		
		// Same contents as wave 2, but the switch sits at x=16 as the final wave.
		ec(99,16,5,0,0);
		break;
	}
}

}
