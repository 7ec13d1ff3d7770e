/*
 * Controls one boss enemy that rises into place and then only sways on two sine waves, with no
 * projectiles and no timer. Update steps an integer state in ascending if-blocks, so a state set
 * early in a frame is handled later in that frame. OnTriggerEnter2D counts hits. Reaching zero hit
 * points starts the explosion coroutine and a delayed boss_clear that reports to game_master.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class boss6 : MonoBehaviour
{
    public int boss_state;
    public float start_time;
    Vector2 baseV2;
    float amp_x;
    float amp_y;
    float freq_x;
    float freq_y;
    public int boss_hp;

    public boss6()
    {
        baseV2 = new Vector2();
        // The sway is wide and quick: x stays within ±4.2 with a period of about 4.2 s, and y
        // within ±3.5 with a period of about 1.3 s.
        amp_x = 4.2f;
        amp_y = 3.5f;
        freq_x = 1.5f;
        freq_y = 4.8f;
        boss_hp = 1;
    }
    public virtual void Start()
    {
        // Hit count scales with master.StageSel_L, replacing the constructor's 1; a value of 1
        // gives 3 hits.
        boss_hp = master.StageSel_L + 2;
    }

    public virtual void Update()
    {
        if (boss_state == 0)
        {
            var newY = transform.localPosition.y + Time.deltaTime * 5;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            // States 1 and 2 run in the same frame the boss passes local y 0, after rising at 5
            // units/s.
            if (transform.localPosition.y > 0) boss_state = 1;
        }


        if (boss_state == 1)
        {
            baseV2 = transform.localPosition;
            boss_state = 2;
            // The phase starts here at sin(0) = 0, so the sway begins exactly on the captured
            // centre.
            start_time = Time.time;
        }

        if (boss_state == 2)
        {
            // No timer or attack state follows, so the boss sways in state 2 until it is killed.
            var newY = baseV2.y + Mathf.Sin((Time.time - start_time) * freq_y) * amp_y;
            Vector3 pos = transform.localPosition; pos.y = newY; transform.localPosition = pos;

            var newX = baseV2.x + Mathf.Sin((Time.time - start_time) * freq_x) * amp_x;
            pos = transform.localPosition; pos.x = newX; transform.localPosition = pos;

        }

        if (boss_state == 10)
        {
            GameObject.Find("player").GetComponent<Rigidbody2D>().isKinematic = true;
            StartCoroutine(boss_bomb());
            // States 10, 11 and 12 pass in one frame, so the explosions, the 4 s boss_clear and
            // boss_kill all start together.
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

            // Only the hit that brings hp to exactly 0 starts the death sequence.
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
            // Each explosion is parented to the boss found by its clone name, so it goes with the
            // boss when boss_clear destroys it.
            obj.transform.parent = GameObject.Find("boss6(Clone)").transform;
            obj.transform.localPosition = new Vector3(Random.Range(-0.75f, 0.75f), Random.Range(-0.75f, 0.75f), -1);
        }
    }

    /// <summary>
    /// Runs 4 s after death, after the 3.75 s of explosions, and sets GameState 9 before destroying
    /// the boss.
    /// </summary>
    public virtual void boss_clear()
    {
        ((game_master)GameObject.Find("GameMaster").GetComponent(typeof(game_master))).GameState = 9;
        UnityEngine.Object.Destroy(gameObject);
    }
}
