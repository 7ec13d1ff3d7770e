/*
 * Scrolls the main texture sideways at BG_velocity texture widths per second. The offset wraps
 * within 0–1, so the scrolling loops.
 */
using UnityEngine;

public class background : MonoBehaviour {
	
	public float BG_velocity;
	
	void Start () {
			
	}
	
	void Update () {
        float offset = Mathf.Repeat (Time.time * BG_velocity , 1.0f);
        Vector2 tex = new Vector2 (offset , 0f);
        // Setting the shared material changes every renderer that uses this material.
        renderer.sharedMaterial.SetTextureOffset ("_MainTex", tex);
	}
}
