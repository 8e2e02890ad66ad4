/*
 * Marks its game object to persist across scene loads from the first frame.
 */
using UnityEngine;

public class DontDestoyEvery : MonoBehaviour
{

    void Start()
    {
        DontDestroyOnLoad(this.gameObject);
    }

    void Update()
    {
        
    }
}
