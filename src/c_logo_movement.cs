/*
 * Slides a logo left at H_vel units per second, stopping at x = -X_target, for two seconds after
 * its first frame, then holds it still and destroys it one second later.
 */
using UnityEngine;

[System.Serializable]
public class c_logo_movement : MonoBehaviour
{
	public float H_vel = 30;
	public float X_target;
	public int X_state;
	
	void Update ()
	{
		//ロゴ画面左に移動
		if(X_state == 1)
		{
			if (!(transform.position.x <= -1*X_target)) transform.position = new Vector3(transform.position.x + -1*Time.deltaTime * H_vel ,transform.position.y,transform.position.z);
		}
		
		if(X_state == 0)
		{
			X_state = 1;
			Invoke ("H_OK",2.0f);
		}
		
		if(X_state == 2)
		{
			X_state = 3;
			Invoke ("logo_destroy",1.0f);
		}
		
		if(X_state == 3)
		{
		}
	}

	public virtual void H_OK()
	{
		X_state = 2;
	}
	
	public virtual void logo_destroy()
	{
		X_state = 3;
		Destroy(gameObject);
	}
}
