/*
 * Plays a character's pour-and-burn sequence when global flags are set. Once OnSpawned marks the
 * component dirty, each Update checks two flags: the pour animation and sound fire once when the
 * first flag holds, and burning starts two seconds after the second flag holds. A bool per step
 * keeps each from repeating.
 */
using System.Collections.Generic;
using UnityEngine;

public class WriterNPC : MonoBehaviour
{
    /// <summary>
    /// Stays false until OnSpawned, so Update does nothing before spawn.
    /// </summary>
    private bool dirty = false;
    Animator animator;
    bool isPoured = false;
    bool isBurning = false;

	void Start () {      
        animator = GetComponent<Animator>();
    }

    void PlayAnimation(string anim)
    {
        animator.speed = 1f;
        // Layer -1 with normalized time 0 restarts the state from its beginning.
        animator.Play(anim, -1, 0);
    }

    void OnSpawned()
    {
        dirty = true;
    }

    void Update()
    {
        if(!dirty)
        {
            return;
        }

        List<string> connections = new List<string>();
        connections.Add("flag:f_10_writer_petrol");
        if(Globals.CheckConditions(connections) && !isPoured)
        {
            GetComponent<AutoAnimate>().enabled = false;
            PlayAnimation("writer_pour_gas");
            Sounds.PostEvent("Play_PourGas", gameObject);
            isPoured = true;            
        }

        connections = new List<string>();
        connections.Add("flag:f_10_writer_burn");
        if (Globals.CheckConditions(connections) && !isBurning)
        {
            Invoke("StartBurning", 2f);            
            // Set at scheduling time, so later frames with the flag still true do not queue more
            // delayed calls.
            isBurning = true;
        }

    }

    void StartBurning()
    {
        Sounds.PostEvent("Play_WriterFire", gameObject);
        PlayAnimation("writer_burn");
    }
}
