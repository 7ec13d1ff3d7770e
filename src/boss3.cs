/*
 * Drives one boss enemy through an integer state machine that Update steps once per frame. The
 * boss rises into place, sways on two sine waves and fires a toge3 projectile every couple of
 * seconds. On death it runs an explosion sequence and then hands control back to game_master. The
 * states are plain ifs in ascending order, so a state set in one block is handled by a later block
 * in the same frame. OnTriggerEnter2D takes damage from physics and switches to state 10 when hit
 * points run out.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class boss3 : MonoBehaviour
{
    public int boss_state;
    public float start_time;
    /// <summary>
    /// Sway centre, captured in state 1 from the local position the boss has at that moment.
    /// </summary>
    Vector2 baseV2;
    float amp_x;
    float amp_y;
    float freq_x;
    float freq_y;
    float timer;
    int waitTime;
    public int boss_hp;

    public boss3()
    {
        baseV2 = new Vector2();
        amp_x = 0.7f;
        amp_y = 4.2f;
        freq_x = 2;
        freq_y = 2.7f;
        // The cast truncates 2.3 to 2, so a shot fires once the timer passes 2 seconds.
        waitTime = (int)2.3f;
        boss_hp = 1;
    }

    // Use this for initialization
    public virtual void Start()
    {
        // Hit points scale with master.StageSel_L and replace the constructor's 1; a value of 0
        // gives 2 hits.
        boss_hp = master.StageSel_L + 2;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (boss_state == 0)
        {
            var newY = transform.localPosition.y + Time.deltaTime * 5;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            // Rising at 5 units/s, the boss passes -1, and states 1 and 2 then run in this same
            // frame.
            if (transform.localPosition.y > -1) boss_state = 1;
        }


        if (boss_state == 1)
        {
            baseV2 = transform.localPosition;
            boss_state = 2;
            start_time = Time.time;
        }

        if (boss_state == 2)
        {
            // The phase starts at sin(0) = 0, so the first sway frame lands on baseV2 with no
            // jump. Y then swings within ±4.2 (period about 2.3 s) and x within ±0.7 (about 3.1
            // s).
            var newY = baseV2.y + Mathf.Sin((Time.time - start_time) * freq_y) * amp_y;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            var newX = baseV2.x + Mathf.Sin((Time.time - start_time) * freq_x) * amp_x;
            pos = transform.localPosition; pos.x = newX; transform.localPosition = pos;

            timer = timer + Time.deltaTime;

            if (timer > waitTime)
            {
                // The timer only grows in state 2, so resetting it here keeps shots about 2 s
                // apart.
                timer = 0;
                boss_state = 3;
            }

        }

        if (boss_state == 3)
        {
            GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load("prefab/toge3"));
            ((toge3)obj.GetComponent(typeof(toge3))).speed = 10;
            obj.transform.position = new Vector3(transform.position.x - 1, transform.position.y + 1, -2.5f);

            // Returning to 2 at once limits each timer expiry to exactly one projectile.
            boss_state = 2;
        }

        if (boss_state == 10)
        {
            // A kinematic player is no longer moved by physics while the boss explodes.
            GameObject.Find("player").GetComponent<Rigidbody2D>().isKinematic = true;
            StartCoroutine(boss_bomb());
            boss_state = 11;
        }

        if (boss_state == 11)
        {
            boss_state = 12;
            // States 10, 11 and 12 pass in one frame. 25 explosions at 0.15 s take 3.75 s,
            // finishing just before boss_clear runs at 4 s.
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

            // Only the hit that brings hp to exactly 0 starts the death sequence; later hits push
            // it below zero without restarting it.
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
            // Each explosion is parented to the boss found by its clone name, so it follows the
            // boss and is removed when boss_clear destroys it.
            obj.transform.parent = GameObject.Find("boss3(Clone)").transform;
            obj.transform.localPosition = new Vector3(Random.Range(-0.75f, 0.75f), Random.Range(-0.75f, 0.75f), -1);
        }
    }

    /// <summary>
    /// Sets game_master.GameState to 9, then destroys the boss together with its explosion
    /// children.
    /// </summary>
    public virtual void boss_clear()
    {
        ((game_master)GameObject.Find("GameMaster").GetComponent(typeof(game_master))).GameState = 9;
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void boss_st1()
    {
        // Makes the next Update take the current position as the new sway centre and restart the
        // phase from zero.
        boss_state = 1;
    }
}
