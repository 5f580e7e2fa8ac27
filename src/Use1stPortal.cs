/*
 * Loads the SunnyRoom scene while an object tagged player is touching this object's collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Use1stPortal : MonoBehaviour
{
    Rigidbody2D rb;
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    private void OnCollisionStay2D(Collision2D collision)
    {
        if(collision.gameObject.tag == "player")
        {
            SceneManager.LoadScene("SunnyRoom");
        }
    }
}
