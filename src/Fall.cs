/*
 * Pushes this body sharply downward when it leaves a surface tagged wall or floor.
 */
using UnityEngine;

public class Fall : MonoBehaviour
{
    Rigidbody2D rb;
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }
    private void OnCollisionExit2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "wall" || collision.gameObject.tag == "floor")
        {
            // AddForce runs once here, so the push lasts a single physics step.
            rb.AddForce(new Vector2(0, -1509f), ForceMode2D.Force);
        }
    }
}
