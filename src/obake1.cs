using UnityEngine;

public class obake1 : MonoBehaviour {

	public float speed;
	public float amplitude;

	private float base_y, start_time;

	void Start () {
		base_y = transform.localPosition.y;
		start_time = Time.time;
	}

	void Update () {
		// Flies left and bobs around its start height; amplitude 0 flies straight.
		Vector3 pos = transform.localPosition;
		pos.x -= speed*Time.deltaTime;
		pos.y = base_y + Mathf.Sin((Time.time - start_time)*3)*amplitude;
		transform.localPosition = pos;
		if(transform.position.x < -10) Destroy(gameObject);
	}
}
