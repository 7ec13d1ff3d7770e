/*
 * Moves left at speed units per second, destroying itself past world x -10.
 */
using UnityEngine;

public class toge3 : MonoBehaviour {

	public float speed;

	void Update () {
		transform.position = new Vector3(transform.position.x - speed*Time.deltaTime, transform.position.y, transform.position.z);
		if(transform.position.x < -10) Destroy(gameObject);
	}
}
