/*
 * Reacts to the Player-tagged collider in this 2D trigger. When doorOpen is set, entering and
 * leaving flip the Animator's isPlayer flag and swap the opened and closed sounds. When it is not
 * set, holding Submit inside enables the refusal sound.
 */
using UnityEngine;

public class DoorAnimation : MonoBehaviour
{
    bool isPlayer;
    Animator DoorAnimator;
    public AudioSource doorOpened;
    public AudioSource doorClosed;
    public AudioSource doorDontOpened;
    public bool doorOpen;

    void Start()
    {
        DoorAnimator = GetComponent<Animator>();
        // All three sounds start disabled, so none is active before the player reaches the door.
        doorOpened.enabled = false;
        doorClosed.enabled = false;
        doorDontOpened.enabled = false;
    }

    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (doorOpen == true && other.tag == "Player")
        {
            doorOpened.enabled = true;
            doorClosed.enabled = false;
            isPlayer = true;
            DoorAnimator.SetBool("isPlayer", isPlayer);
            
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (doorOpen == true && other.tag == "Player")
        {
            doorOpened.enabled = false;
            doorClosed.enabled = true;
            isPlayer = false;
            DoorAnimator.SetBool("isPlayer", isPlayer);
        }
        // This runs for any collider that leaves, so the refusal sound is reset whatever doorOpen
        // is.
        doorDontOpened.enabled = false;
    }

    void OnTriggerStay2D(Collider2D other)
    {
        if (doorOpen == false && other.tag == "Player" && Input.GetButton("Submit"))
        {
            doorDontOpened.enabled = true;
        }
    }
}
