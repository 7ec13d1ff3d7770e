/*
 * Moves one boss enemy as a bouncing body that has no attack of its own. It rises into place, then
 * travels diagonally at constant speed and reverses each axis when it crosses a bound. Update
 * steps an integer state in ascending if-blocks, and OnTriggerEnter2D counts hits. The death
 * states start the explosion coroutine and a delayed boss_clear that reports to game_master.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class boss4 : MonoBehaviour
{
    public int boss_state;
    public float start_time;
    Vector2 baseV2;
    float vel_x;
    float vel_y;
    /// <summary>
    /// Direction signs, +1 or -1, one for each axis, multiplied into the per-frame step.
    /// </summary>
    int pm_x;
    int pm_y;
    public int boss_hp;

    public boss4()
    {
        baseV2 = new Vector2();
        vel_x = 8.5f;
        vel_y = 6.5f;
        pm_x = 1;
        pm_y = 1;
        boss_hp = 1;
    }

    // Use this for initialization
    public virtual void Start()
    {
        // Fixed at three hits regardless of stage, replacing the constructor's 1.
        boss_hp = 3;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (boss_state == 0)
        {
            var newY = transform.localPosition.y + Time.deltaTime * 5;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            // Rises at 5 units/s until local y passes 0; states 1 and 2 then run in this same
            // frame.
            if (transform.localPosition.y > 0) boss_state = 1;
        }


        if (boss_state == 1)
        {
            baseV2 = transform.localPosition;
            boss_state = 2;
            start_time = Time.time;
        }

        if (boss_state == 2)
        {
            // baseV2 is reset to the current position each frame, so each step adds deltaTime times
            // speed: 6.5 units/s vertically, 8.5 horizontally.
            var newY = baseV2.y + Time.deltaTime * vel_y * pm_y;
            Vector3 pos = transform.position; pos.y = newY; transform.position = pos;

            var newX = baseV2.x + Time.deltaTime * vel_x * pm_x;
            pos = transform.position; pos.x = newX; transform.position = pos;

            // Bounds are checked after the move, so the boss can pass one by a single frame's step
            // (about 0.11 in y at 60 fps) before the sign flips. With y at 6.05, pm_y turns -1 and
            // the next step goes down.
            if (transform.position.y > 6) pm_y = -1;
            if (transform.position.y < -5) pm_y = 1;
            if (transform.position.x > 11) pm_x = -1;
            // X reverses past 11 and -12, so the bounce box is one unit wider on the left.
            if (transform.position.x < -12) pm_x = 1;

            baseV2 = transform.position;
        }

        if (boss_state == 10)
        {
            GameObject.Find("player").GetComponent<Rigidbody2D>().isKinematic = true;
            StartCoroutine(boss_bomb());
            // State 11 follows in this same frame, so the explosions, the 4 s boss_clear and
            // boss_kill start together.
            boss_state = 11;
        }

        if (boss_state == 11)
        {
            boss_state = 12;
            // The 25 explosions at 0.15 s intervals end at 3.75 s, just inside the 4 s before
            // boss_clear runs.
            Invoke("boss_clear", 4);
            ((game_master)GameObject.Find("GameMaster").GetComponent(typeof(game_master))).boss_kill = true;
        }
    }

    public virtual void OnTriggerEnter2D(Collider2D col)
    {
        if (col.transform.name == "rot_can_on(Clone)")
        {
            ((SoundManager)GameObject.Find("Main Camera").GetComponent(typeof(SoundManager))).PlaySE(9);
            UnityEngine.Object.Destroy(col.gameObject);

            boss_hp -= 1;

            // Only the hit that takes hp to exactly 0 starts the death sequence; further hits only
            // lower it below zero.
            if (boss_hp == 0) boss_state = 10;
        }
    }

    public virtual IEnumerator boss_bomb()
    {
        GameObject obj = null;
        for (int i = 0; i < 25; i++)
        {
            yield return new WaitForSeconds(0.15f);
            obj = (GameObject)GameObject.Instantiate(Resources.Load("prefab/explosion"));
            // Explosions are parented to the boss found by its clone name, so they move with it
            // and go when it is destroyed.
            obj.transform.parent = GameObject.Find("boss4(Clone)").transform;
            obj.transform.localPosition = new Vector3(Random.Range(-0.75f, 0.75f), Random.Range(-0.75f, 0.75f), -1);
        }
    }

    public virtual void boss_clear()
    {
        ((game_master)GameObject.Find("GameMaster").GetComponent(typeof(game_master))).GameState = 9;
        // Runs after GameState is set to 9, so game_master sees the new state before the boss
        // disappears.
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void boss_st1()
    {
        // Setting state 1 re-captures the current position as the movement base on the next
        // Update.
        boss_state = 1;
    }
}
