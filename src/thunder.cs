using UnityEngine;

public class thunder : MonoBehaviour {

	public float speed;
	public float amplitude;

	private float base_y;

	void Start () {
		base_y = transform.localPosition.y;
	}

	void Update () {
		// Moves left while shaking up and down by amplitude.
		Vector3 pos = transform.localPosition;
		pos.x -= speed*Time.deltaTime;
		pos.y = base_y + Mathf.Sin(Time.time*40)*amplitude;
		transform.localPosition = pos;
	}
}
