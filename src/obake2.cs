using UnityEngine;

public class obake2 : MonoBehaviour {

	public float speed;
	public float amplitude;

	private float base_y, start_time;

	void Start () {
		base_y = transform.localPosition.y;
		start_time = Time.time;
	}

	void Update () {
		// Leaps up from where it started by amplitude and back, again and again.
		Vector3 pos = transform.localPosition;
		pos.x -= speed*Time.deltaTime;
		pos.y = base_y + Mathf.Abs(Mathf.Sin((Time.time - start_time)*2))*amplitude;
		transform.localPosition = pos;
		if(transform.position.x < -10) Destroy(gameObject);
	}
}
