/*
 * Sways the object left and right on a sine wave around the x position it had at Start, leaving y
 * and z unchanged.
 */
using UnityEngine;

public class arrow : MonoBehaviour {

	// amplitude : 振幅 frequency : 周波数
	public float amplitude = 0.3f, frequency = 8;  
	 
	// 初期位置を保存する変数
	private Vector2 baseV2;
	 
	void Start () {
	 
	  // 初期位置の保存
	  baseV2 = transform.position ;
	  }
	 
	void Update () {
	 
	  // 新しいx位置を初期x位置にsin関数の値を足して定める
	  float newX = baseV2.x+Mathf.Sin(Time.time * frequency)*amplitude;
	 
	  // 新しいx位置を現在のpositionへ代入
	  Vector3 pos = transform.position;
	  pos.x = newX;
	  transform.position = pos;
	}
}
