using UnityEngine;
using System.Collections;

public class fade : MonoBehaviour {

	// Darkens the cover to opaque over about a second.
	public void fadeOut(){
		StartCoroutine(fade_out());
	}

	IEnumerator fade_out(){
		Color color = renderer.material.color;
		while(color.a < 1){
			color.a = Mathf.Min(color.a + Time.deltaTime, 1);
			renderer.material.color = color;
			yield return null;
		}
	}
}
