/*
 * While touching an object tagged wall, pushes this body down with a force of 60 each contact
 * step, so it slides faster.
 */
using UnityEngine;

public class WallSliding : MonoBehaviour
{
    Rigidbody2D rb;
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }
    private void OnCollisionStay2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "wall" )
        {
            rb.AddForce(new Vector2(0, -60f), ForceMode2D.Force);
        }
    }
}
