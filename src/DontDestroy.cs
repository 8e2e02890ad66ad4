/*
 * Each frame reads the active scene's name: outside "Scene_0" the object is kept across loads,
 * while in "Scene_0" it is destroyed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DontDestroy : MonoBehaviour
{
    string sceneName;
    void Start()
    {
        
    }

    void Update()
    {
        sceneName = SceneManager.GetActiveScene().name;
        if(sceneName != "Scene_0")
        {
            DontDestroyOnLoad(transform.gameObject);
        }
        if (sceneName == "Scene_0")
        {
            Destroy(gameObject);
        }
    }
}
