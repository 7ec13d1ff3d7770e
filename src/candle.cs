/*
 * Lights a candle the first time a Player-tagged collider touches it: plays a sound, spawns the
 * onPic prefab at its position under the same parent, adds one to the GameMaster's get_candle,
 * adds a stage-based amount to its TempCS, then destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class candle : MonoBehaviour
{
	public GameObject onPic ;//Prefab格納用
	public bool CandleOn = false ;

	void Start ()
	{
	}
	
	void Update ()
	{
	}
	
	void OnTriggerEnter2D(Collider2D col) 
	{
		//ぶつかったオブジェクトのTagがPlayerだったら
		if(col.tag == "Player")
		{
			if(!CandleOn)
			{
				(GameObject.Find("Main Camera").GetComponent(typeof(SoundManager)) as SoundManager).PlaySE(2);
				GameObject clone = Instantiate(onPic) as GameObject;
				//位置を指定
				clone.transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.z);
				clone.transform.parent = gameObject.transform.parent;
				// Mathf.Pow makes the TempCS sum a float, so StageSel_L 2 and StageSel_S 3 add
				// (20+3)/100 = 0.23 per candle.
				CandleOn = true;
				(GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).get_candle = (GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).get_candle + 1;
				(GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).TempCS = (GameObject.Find("GameMaster").GetComponent(typeof(game_master)) as game_master).TempCS + (10*Mathf.Pow (2,master.StageSel_L-1)+master.StageSel_S)/100;
				//一回アイテムを取ったらそのアイテムを削除してください
				Destroy(gameObject);
			}
		}
	}
}
