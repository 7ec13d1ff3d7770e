// Stand-in for the ad service: shows no ads, only says where one would be shown.
using System;
using UnityEngine;

public class ad_service : MonoBehaviour {

	void int_show() {
		Console.WriteLine("[ad] interstitial");
	}

	// After this interstitial the game goes on at the stage select.
	void int_show_st() {
		int_show();
		Application.LoadLevel("stage_select");
	}

	void Remove_ad() {
		Console.WriteLine("[ad] banner removed");
	}
}
