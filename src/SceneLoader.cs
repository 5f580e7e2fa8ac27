/*
 * Static helpers that each load one fixed scene by name, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    public static void FirstScene()
    {
        SceneManager.LoadScene("SunnyRoom");
    }

    public static void SecondScene()
    {
        SceneManager.LoadScene("ScreamRoom");
    }
}
