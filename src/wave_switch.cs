using UnityEngine;

// The switch prefab's script: "switch" itself is a C# keyword.
public class wave_switch : MonoBehaviour {

	bool passed;

	void Update () {
		// At x -9 the next wave, made at 16, joins on; after the last wave the stage is complete.
		if(!passed && transform.position.x < -9){
			passed = true;
			game_master gm = (game_master)GameObject.Find("GameMaster").GetComponent(typeof(game_master));
			if(gm.wave_no < gm.max_wave) gm.wave_create();
			else gm.GameState = 9;
		}
	}
}
