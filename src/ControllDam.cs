/*
 * Each frame, line-casts between the start and end markers against the "player" layer to set the
 * animator's "dam" flag, and mirrors the sprite to face the Player-tagged object; NotDam clears
 * the flag and lowers SliderBar.values by 0.08.
 */
using UnityEngine;

using Random = UnityEngine.Random;

public class ControllDam : MonoBehaviour
{
    public GameObject start;
    public GameObject end;

    bool dam = false;

    Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        checkDam();
 
        if (gameObject.transform.position.x < GameObject.FindGameObjectWithTag("Player").transform.position.x)
        {
            // A negative x scale mirrors the sprite while the player is to its right.
            gameObject.transform.localScale = new Vector3(-1, 1, 1);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    void checkDam() {
        Debug.DrawLine(start.transform.position, end.transform.position, Color.red);
        // The mask 1 << layer index limits hits to that single layer.
        RaycastHit2D ray = Physics2D.Linecast(start.transform.position, end.transform.position, 1 << LayerMask.NameToLayer("player"));
        if (ray) {
            dam = true;
            anim.SetBool("dam", true);
        }
    }

    void NotDam() {
        anim.SetBool("dam", false);
        SliderBar.values -= 0.08f;
    } 
}
