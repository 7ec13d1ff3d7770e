using UnityEngine;

public class rotator : MonoBehaviour {

	public float speed;	// degrees per second, signed
	public float diameter;	// the spike's distance from the centre

	void Start () {
		transform.FindChild("toge").localPosition = new Vector3(0, diameter, 0);
	}

	void Update () {
		transform.Rotate(0, 0, speed*Time.deltaTime);
	}
}
