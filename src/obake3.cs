using UnityEngine;

public class obake3 : MonoBehaviour {

	public float diameter;

	private float start_time;

	void Start () {
		start_time = Time.time;
	}

	void Update () {
		// Circles the prefab's centre; the prefab's rotation sets where on the circle it starts.
		float angle = (Time.time - start_time)*2;
		transform.localPosition = new Vector3(Mathf.Cos(angle)*diameter, Mathf.Sin(angle)*diameter, transform.localPosition.z);
	}
}
