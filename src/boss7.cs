/*
 * Runs one boss enemy through a longer cycle. It rises, sways on two sine waves and shoots a fire
 * projectile each second. After eight shots it charges to a random height on the left, returns to
 * a fixed point on the right and starts swaying again. A boss_target object created in Start is
 * the shared waypoint for both moves and is found by name each time. Update steps states in
 * ascending if-blocks, and hits from OnTriggerEnter2D can end the cycle with the death sequence.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class boss7 : MonoBehaviour
{
    public int boss_state;
    public float start_time;
    Vector2 baseV2;
    float amp_x;
    float amp_y;
    float freq_x;
    float freq_y;
    float timer;
    int waitTime;
    /// <summary>
    /// Counts visits to state 3: the first eight fire a shot, and the ninth starts the charge.
    /// </summary>
    int att_time;
    public int boss_hp;

    public boss7()
    {
        baseV2 = new Vector2();
        amp_x = 2;
        amp_y = 3.6f;
        freq_x = 1.5f;
        freq_y = 2;
        waitTime = 1;
        boss_hp = 1;
    }
    public virtual void Start()
    {
        boss_hp = master.StageSel_L + 2;
        // This object is the waypoint for states 4 and 5, which find it by its clone name.
        GameObject target = (GameObject)GameObject.Instantiate(Resources.Load("prefab/boss_target"));
        target.transform.position = new Vector3(0, 0, -2.5f);
    }

    public virtual void Update()
    {
        if (boss_state == 0)
        {
            var newY = transform.localPosition.y + Time.deltaTime * 5;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            // Rises at 5 units/s until local y passes -1.5, then captures its sway centre in this
            // same frame.
            if (transform.localPosition.y > -1.5f) boss_state = 1;
        }


        if (boss_state == 1)
        {
            baseV2 = transform.localPosition;
            boss_state = 2;
            start_time = Time.time;
        }

        if (boss_state == 2)
        {
            var newY = baseV2.y + Mathf.Sin((Time.time - start_time) * freq_y) * amp_y;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            var newX = baseV2.x + Mathf.Sin((Time.time - start_time) * freq_x) * amp_x;
            pos = transform.localPosition; pos.x = newX; transform.localPosition = pos;

            timer = timer + Time.deltaTime;

            // waitTime is 1, so state 3 is entered each time the timer passes 1 s.
            if (timer > waitTime)
            {
                timer = 0;
                boss_state = 3;
            }

        }

        if (boss_state == 3)
        {
            att_time += 1;
            // On the ninth visit (att_time 9), the target moves to x -9 at a random y between -4.5
            // and 4.6. State 4 then runs in this same frame.
            if (att_time > 8)
            {
                GameObject.Find("boss_target(Clone)").transform.position = new Vector2(-9, Random.Range(-4.5f, 4.6f));
                boss_state = 4;
            }
            else
            {
                // The fire prefab carries an obake1 component; its speed is 6 plus 4 to 8, so 10
                // to 14, with amplitude 0.
                GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load("prefab/fire"));
                ((obake1)obj.GetComponent(typeof(obake1))).speed = 6 + Random.Range(4f, 8f);
                ((obake1)obj.GetComponent(typeof(obake1))).amplitude = 0;
                obj.transform.position = new Vector3(transform.position.x - 2, transform.position.y + 0.5f, -2.5f);
                boss_state = 2;
            }
        }

        if (boss_state == 4)
        {
            // Clearing the count here means the next cycle again gets eight shots before charging.
            att_time = 0;
            // MoveTowards steps at most 0.2 units per frame, not per second. At 60 fps that is
            // about 12 units/s, or up to 24 units in the 2 s window.
            transform.position = Vector3.MoveTowards(transform.position, GameObject.Find("boss_target(Clone)").transform.position, 0.2f);

            // The timer starts from 0 here because state 2 cleared it before entering state 3.
            timer = timer + Time.deltaTime;

            if (timer > 2)
            {
                timer = 0;
                // The return point is fixed at (5.5, -1.5); the boss heads there at 0.25 units per
                // frame for 1.5 s.
                GameObject.Find("boss_target(Clone)").transform.position = new Vector2(5.5f, -1.5f);
                boss_state = 5;
            }
        }

        if (boss_state == 5)
        {
            transform.position = Vector3.MoveTowards(transform.position, GameObject.Find("boss_target(Clone)").transform.position, 0.25f);

            timer = timer + Time.deltaTime;

            if (timer > 1.5f)
            {
                timer = 0;
                // State 1's block comes earlier in Update, so the boss re-captures its sway centre
                // on the next frame, from wherever the return stopped.
                boss_state = 1;
            }
        }

        if (boss_state == 10)
        {
            GameObject.Find("player").GetComponent<Rigidbody2D>().isKinematic = true;
            StartCoroutine(boss_bomb());
            // States 11 and 12 follow in this frame, so the explosions, the 4 s boss_clear and
            // boss_kill start together.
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

            // Only the hit that brings hp to exactly 0 starts the death sequence, and it can cut
            // in during a charge or a return.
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
            // Explosions are parented to the boss found by its clone name and are destroyed with
            // it.
            obj.transform.parent = GameObject.Find("boss7(Clone)").transform;
            obj.transform.localPosition = new Vector3(Random.Range(-0.75f, 0.75f), Random.Range(-0.75f, 0.75f), -1);
        }
    }

    public virtual void boss_clear()
    {
        ((game_master)GameObject.Find("GameMaster").GetComponent(typeof(game_master))).GameState = 9;
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void boss_st1()
    {
        // Restarts the sway from the current position on the next Update.
        boss_state = 1;
    }
}
