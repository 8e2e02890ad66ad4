/*
 * Quits the application when a collider tagged Player enters this object's 2D trigger.
 */
using UnityEngine;

public class ExitFromGame : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            Application.Quit();
        }
    }
}
