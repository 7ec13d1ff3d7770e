using UnityEngine;

// The lit rotating candle: flies right, so that it hits a boss at its height.
public class rot_can : MonoBehaviour {

	float speed = 8;

	void Start () {
		// candle.cs puts it in the wave, which would carry it away from the boss.
		transform.parent = null;
	}

	void Update () {
		transform.position = new Vector3(transform.position.x + speed*Time.deltaTime, transform.position.y, transform.position.z);
		if(transform.position.x > 10) Destroy(gameObject);
	}
}
