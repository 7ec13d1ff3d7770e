using UnityEngine;

public class wave : MonoBehaviour {

	public float wave_velocity;

	void Update () {
		transform.position = new Vector3(transform.position.x - wave_velocity*Time.deltaTime, transform.position.y, transform.position.z);
		// Its entries span local x -9..8, so past x = -20 the whole wave is off screen.
		if(transform.position.x < -20) Destroy(gameObject);
	}
}
