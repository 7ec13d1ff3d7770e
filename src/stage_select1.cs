/*
 * Runs the stage select screen. Start caps the frame rate at 30 and opens the page that holds the
 * last selected world (worlds 1–4 or 5–8). It then adds up every stage's stars and draws that
 * total and the candle score as digit prefabs. Update watches the Android back, home and menu
 * keys, spins the chosen stage icon, and handles taps by the tag of the object hit. Tweet shares
 * the scores, change swaps pages, and stage selects a stage whose StageTry is 1. A selection sets
 * SelState to 1. On the next frame the screen fades out, and 1 s later GameStart loads the stage
 * scene.
 */
using UnityEngine;

public class Stage_select1 : MonoBehaviour {

	public float start_time;
	GameObject SelectedStage;
	int SelState;
	/// <summary>
	/// StageStatus indexes this array by a stage's star count, and index 4 is also drawn on stages
	/// whose StageTry is 0, so star counts must stay within 0–4.
	/// </summary>
	public GameObject[] Stars=new GameObject[5];
	bool SelectedStageBool;
	
	GameObject stage_obj1;
	GameObject stage_obj2;
	int TotalStar=0;
	
	void Start () {
		start_time=Time.time;
		Application.targetFrameRate = 30;
		stage_obj1 = GameObject.Find("first_stage");
		stage_obj2 = GameObject.Find("second_stage");
		// A last world above 4 opens the second page.
		if(master.StageSel_L>4) SecondStage();
		else FirstStage();
		for(int i=1;i<10;i++){
			// Sums worlds 1–9 and stages 1–5, so StageStar needs at least 10 by 6 entries.
			for(int j=1;j<6;j++) TotalStar+=master.StageStar[i,j];
		}
		score_indication();
	}
	
	void Update () {
		// The keys are ignored for the first 2 s after the screen opens. After that, the game
		// quits when there is no network and otherwise sends int_show to GameMaster.
		if(Application.platform == RuntimePlatform.Android && Time.time-start_time>2){
		if(Input.GetKeyDown(KeyCode.Home) || Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Menu)){
			if (Application.internetReachability == NetworkReachability.NotReachable) Application.Quit();
			else GameObject.Find("GameMaster").SendMessage("int_show");
		}
		}
		// Spins the chosen icon clockwise at 500 degrees per second until the scene changes.
		if(SelectedStageBool) SelectedStage.transform.Rotate(0,0,-500*Time.deltaTime);
		
		if(SelState==1){
			SelState=2;
			GameObject.Find("fade").SendMessage ("fadeOut");
			Invoke("GameStart",1);
		}
		if(Input.GetMouseButtonDown(0) && SelState==0){
			Vector2 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Collider2D c = Physics2D.OverlapPoint(mousePos);
			if (c) {  
				// The ray starts at the tap point. Its hit supplies the tag, while c, the collider
				// under the point, supplies the name parsed below.
				RaycastHit2D h = Physics2D.Raycast(mousePos, -Vector2.up);
				if (h) { 
					if (h.transform.tag == "tweet") {
						if(Application.systemLanguage.ToString()=="Japanese") Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Androidアプリ[ゴーストライター]☆Total Star:" + TotalStar + "  Candle score:" + master.CandleScore + "を記録！ #ゴーストライター"));
						else Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Android app[Ghost Lighter]-Total Star:" + TotalStar + "  Candle score:" + master.CandleScore + " #Ghost Lighter"));
				}
				}
				if (h) { 
					if (h.transform.tag == "change") {
						((SoundManager)GameObject.Find("Main Camera").GetComponent(typeof(SoundManager))).PlaySE(0);
						if(stage_obj1.active) SecondStage();
						else FirstStage();
				}
			}
			if (h) { 
						if (h.transform.tag == "stage") {
							// A stage is named like stage_35: character 6 is the world (3) and
							// character 7 the stage (5). This matches the names StageStatus looks
							// up, and it works only for single-digit numbers.
							if( master.StageTry[int.Parse(c.gameObject.name.Substring(6,1)),int.Parse(c.gameObject.name.Substring(7,1))]==1){
							((SoundManager)GameObject.Find("Main Camera").GetComponent(typeof(SoundManager))).PlaySE(0);
							SelectedStage =c.gameObject;
							SelectedStageBool=true;
							master.StageSel_L = int.Parse(c.gameObject.name.Substring(6,1));
							master.StageSel_S = int.Parse(c.gameObject.name.Substring(7,1));
							// Input is read only while SelState is 0, so this blocks any second
							// selection during the fade.
							SelState=1;
						}
						else ((SoundManager)GameObject.Find("Main Camera").GetComponent(typeof(SoundManager))).PlaySE(1);
				}
			}
		}
		}
	}
	
	public void FirstStage() {
		stage_obj1.gameObject.SetActive (true);
		stage_obj2.gameObject.SetActive (false);
		// Destroys every stage_status-tagged object before drawing this page's markers, so
		// switching pages does not stack them.
		GameObject[] obj = GameObject.FindGameObjectsWithTag ("stage_status");
		foreach(GameObject obj1 in obj)Destroy(obj1);
		int i,j;
		for(i=1;i<5;i++){
			for(j=1;j<6;j++)StageStatus(i,j,master.StageStar[i,j]);
		}
	}

	public void SecondStage() {
		stage_obj1.gameObject.SetActive (false);
		stage_obj2.gameObject.SetActive (true);
		GameObject[] obj = GameObject.FindGameObjectsWithTag ("stage_status");
		foreach(GameObject obj1 in obj)Destroy(obj1);
		int i,j;
		for(i=5;i<9;i++){
			for(j=1;j<6;j++)StageStatus(i,j,master.StageStar[i,j]);
		}
	}

	public void StageStatus(int Ls,int Ss,int StQty){
		GameObject obj = (GameObject)Instantiate(Stars[StQty]);
		// The star marker sits at z -3, and the overlay for stages whose StageTry is 0 goes at -4,
		// in front of it.
		obj.transform.position  = new Vector3(GameObject.Find("stage_"+Ls+Ss).transform.position.x, GameObject.Find("stage_"+Ls+Ss).transform.position.y, -3 );
		if(master.StageTry[Ls,Ss]==0){
			GameObject obj1 = (GameObject)Instantiate(Stars[4]);
			obj1.transform.position  = new Vector3(GameObject.Find("stage_"+Ls+Ss).transform.position.x, GameObject.Find("stage_"+Ls+Ss).transform.position.y, -4);
		}
	}
	
	public void GameStart (){
		// GameMaster is told to remove its ad before the stage scene loads.
		GameObject.Find("GameMaster").SendMessage("Remove_ad");
		Application.LoadLevel ("stage");
	}
	
	public void score_indication(){
		string tsc =""+TotalStar; 
		string cs =""+master.CandleScore; 
		GameObject num = null;
		for (int i = 0; i < tsc.Length; i++) {
			// Digits are drawn from the right. For a total of 27, i=0 puts 7 at x -3.3 and i=1
			// puts 2 at -3.8, so longer numbers grow leftward.
			num = (GameObject)Instantiate(Resources.Load("prefab/c_num_"+tsc.Substring(tsc.Length-(i+1),1)));
			num.transform.localScale = new Vector3(0.7f,0.7f,1);
			num.transform.localPosition= new Vector3(-3.3f-0.5f*i,0.2f,-3);
			}
		for (int i = 0; i < cs.Length; i++) {
			num = (GameObject)Instantiate(Resources.Load("prefab/c_num_"+cs.Substring(cs.Length-(i+1),1)));
			num.transform.localScale = new Vector3(0.7f,0.7f,1);
			// The candle score row uses the same layout 2 units below the star total.
			num.transform.localPosition= new Vector3(-3.3f-0.5f*i,-1.8f,-3);
			}
		
	}
}
