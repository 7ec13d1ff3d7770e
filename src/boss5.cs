/*
 * Runs one boss enemy through an integer state machine. The boss rises into place and sways on two
 * sine waves around a captured centre. Every couple of seconds it releases a column of three
 * obake1 spawns, then resumes the sway. Update checks the states in ascending if-blocks, so a
 * state set in one block is handled later in the same frame. OnTriggerEnter2D lowers hit points
 * from physics and, at zero, moves the boss to state 10, whose path runs boss_bomb and schedules
 * boss_clear.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class boss5 : MonoBehaviour
{
    public int boss_state;
    public float start_time;
    Vector2 baseV2;
    float amp_x;
    float amp_y;
    float freq_x;
    float freq_y;
    float timer;
    /// <summary>
    /// Whole seconds between volleys; the constructor truncates 2.9 to 2.
    /// </summary>
    int waitTime;
    public int boss_hp;

    public boss5()
    {
        baseV2 = new Vector2();
        amp_x = 1;
        amp_y = 2.7f;
        freq_x = 4;
        freq_y = 2.5f;
        waitTime = (int)2.9f;
        boss_hp = 1;
    }

    // Use this for initialization
    public virtual void Start()
    {
        // Hit count is master.StageSel_L plus 2, replacing the constructor's 1; a value of 1 gives
        // 3 hits.
        boss_hp = master.StageSel_L + 2;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (boss_state == 0)
        {
            var newY = transform.localPosition.y + Time.deltaTime * 5;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            // At 5 units/s the boss climbs until local y passes 0, then captures its sway centre
            // in this same frame.
            if (transform.localPosition.y > 0) boss_state = 1;
        }


        if (boss_state == 1)
        {
            baseV2 = transform.localPosition;
            boss_state = 2;
            // Sway phase is measured from here, so sin starts at 0 and the first sway frame sits
            // on baseV2.
            start_time = Time.time;
        }

        if (boss_state == 2)
        {
            // Sway stays within baseV2.y ± 2.7 and baseV2.x ± 1; x runs at freq 4, faster than y at
            // 2.5.
            var newY = baseV2.y + Mathf.Sin((Time.time - start_time) * freq_y) * amp_y;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            var newX = baseV2.x + Mathf.Sin((Time.time - start_time) * freq_x) * amp_x;
            pos = transform.localPosition; pos.x = newX; transform.localPosition = pos;

            // The timer grows only in state 2, so volleys come roughly every 2 s of swaying.
            timer = timer + Time.deltaTime;

            if (timer > waitTime)
            {
                // Clearing the timer before state 3 keeps the next volley a full interval away.
                timer = 0;
                boss_state = 3;
            }

        }

        if (boss_state == 3)
        {
            // The three spawns form a column. One sits at the boss with speed 7. The other two are
            // 1 unit to the left, 1.75 below and 1.75 above, with speed 9. All three have
            // amplitude 1 and z -2.5.
            GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load("prefab/obake1"));
            ((obake1)obj.GetComponent(typeof(obake1))).speed = 7;
            ((obake1)obj.GetComponent(typeof(obake1))).amplitude = 1;
            obj.transform.position = new Vector3(transform.position.x, transform.position.y, -2.5f);

            obj = (GameObject)GameObject.Instantiate(Resources.Load("prefab/obake1"));
            ((obake1)obj.GetComponent(typeof(obake1))).speed = 9;
            ((obake1)obj.GetComponent(typeof(obake1))).amplitude = 1;
            obj.transform.position = new Vector3(transform.position.x - 1f, transform.position.y - 1.75f, -2.5f);

            obj = (GameObject)GameObject.Instantiate(Resources.Load("prefab/obake1"));
            ((obake1)obj.GetComponent(typeof(obake1))).speed = 9;
            ((obake1)obj.GetComponent(typeof(obake1))).amplitude = 1;
            obj.transform.position = new Vector3(transform.position.x - 1f, transform.position.y + 1.75f, -2.5f);


            // Returning to 2 at once means exactly one volley for each timer expiry.
            boss_state = 2;
        }

        if (boss_state == 10)
        {
            // A kinematic player is no longer moved by physics while the boss explodes.
            GameObject.Find("player").GetComponent<Rigidbody2D>().isKinematic = true;
            StartCoroutine(boss_bomb());
            // State 11 runs in this same frame, so the coroutine, the 4 s boss_clear and boss_kill
            // all start together.
            boss_state = 11;
        }

        if (boss_state == 11)
        {
            boss_state = 12;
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

            // Only the hit that brings hp to exactly 0 starts the death sequence; later hits only
            // push it below zero.
            if (boss_hp == 0) boss_state = 10;
        }
    }

    public virtual IEnumerator boss_bomb()
    {
        GameObject obj = null;
        for (int i = 0; i < 25; i++)
        {
            // Waiting before each spawn spreads the 25 explosions over 3.75 s, ending before
            // boss_clear at 4 s.
            yield return new WaitForSeconds(0.15f);
            obj = (GameObject)GameObject.Instantiate(Resources.Load("prefab/explosion"));
            // Explosions become children of the boss found by its clone name, so they ride along
            // and are destroyed with it.
            obj.transform.parent = GameObject.Find("boss5(Clone)").transform;
            obj.transform.localPosition = new Vector3(Random.Range(-0.75f, 0.75f), Random.Range(-0.75f, 0.75f), -1);
        }
    }

    /// <summary>
    /// Sets game_master.GameState to 9 before destroying the boss and any explosion children it
    /// still holds.
    /// </summary>
    public virtual void boss_clear()
    {
        ((game_master)GameObject.Find("GameMaster").GetComponent(typeof(game_master))).GameState = 9;
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void boss_st1()
    {
        // Makes the next Update re-capture the current position as the sway centre and restart the
        // phase from zero.
        boss_state = 1;
    }
}
