/*
 * Loads ScreamRoom and logs a message while an object tagged player touches this collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Use2ndPortal : MonoBehaviour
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
            SceneManager.LoadScene("ScreamRoom");
            // This still runs, because the scene switch takes effect later.
            Debug.Log("AHAHAHAH");
        }
    }
}
