using UnityEngine;
// 파일 경로 : Scripts/logo_movement.cs

// 타이틀 로고 전체(active)와 클리어 로고 전체(disable)의 움직임을 관리하는 스크립트!

[System.Serializable]
public class logo_movement : MonoBehaviour {
// prefab에서 수치를 조정할 수 있도록 변수 설정
	public int H_dir ;
	public int V_dir ;
	public float H_vel ;
	public float V_vel ;
	public float X_target;
	public int X_state ;

	public logo_movement() {
		// initial values assignment




	H_dir =  1 ;// -1 : 좌, 1 : 우
	V_dir =  1 ;// -1 : 하, 1 : 상
	H_vel =  50 ;
	V_vel =  50 ;

	}//logo_movement initializer

	public virtual void Start() {
	
	}
	
	public virtual void Update() {
		// Multiplying by H_dir mirrors the target: with H_dir = -1 and X_target = 3 the logo moves
		// left until x ≤ -3. H_OK ends this phase after 1.5 s, whether or not the target was
		// reached.
		if ( X_state == 1 ){if (transform.position.x * H_dir < X_target  ) {
			var x = transform.position.x + H_dir * Time.deltaTime * H_vel;
			var v3 = transform.position;
			v3.x = x;
			transform.position = v3;
		}}
		if ( X_state == 0 ){
			X_state = 1;
			Invoke ("H_OK", 1.5f);
		}
		if ( X_state == 2 ){
			X_state = 3;
			Invoke ("logo_destroy", 1);
		}
		if ( X_state == 3 ){
			var y = transform.position.y + V_dir * Time.deltaTime * V_vel;
			var v3 = transform.position;
			v3.y = y;
			transform.position = v3;
		
		}

	}
	
	public virtual void H_OK() {
		X_state = 2 ;
	}
	
	/// <summary>
	/// Unlike the state 2 path, this schedules no logo_destroy.
	/// </summary>
	public virtual void V_movement() {
		X_state = 3 ;
	}
		public virtual void logo_destroy() {
		X_state = 4 ;
		Destroy (gameObject);
	}
}
