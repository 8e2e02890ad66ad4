/*
 * Drives the door, scene-loading and exit components through a fixed script of messages, printing
 * after each step the names of whichever tracked flags are true. Two tagged colliders stand for
 * the player and an enemy. Door builds each door and sends it Start, and Send delivers one trigger
 * message and reads back the Animator and sound flags. Load sends Update to keep before each scene
 * switch, then checks which of the three objects remain in GameObject.all.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

var player = new GameObject { tag = "Player" }.AddComponent<Collider2D>();
var enemy = new GameObject { tag = "Enemy" }.AddComponent<Collider2D>();

var door = Door(true);
Send(door, "OnTriggerEnter2D", enemy, "enemy enters");
Send(door, "OnTriggerEnter2D", player, "player enters");
Send(door, "OnTriggerExit2D", enemy, "enemy leaves");
Send(door, "OnTriggerExit2D", player, "player leaves");
// A fresh door replaces the first, so the locked case starts with new sound flags and an unset
// Animator value, which reads as false.
door = Door(false);
Send(door, "OnTriggerStay2D", player, "player stays");
// Input.GetButton compares against this field, so only Submit counts as pressed until it is
// cleared.
Input.pressed = "Submit";
Send(door, "OnTriggerStay2D", player, "player stays, Submit");
Input.pressed = null;
Send(door, "OnTriggerExit2D", enemy, "enemy leaves");

// The stub drops every unkept object from GameObject.all here, but the player and enemy locals
// still hold their colliders for later messages.
SceneManager.LoadScene("Scene_1");
var every = new GameObject();
every.AddComponent<DontDestoyEvery>();
var keep = new GameObject();
keep.AddComponent<DontDestroy>();
var plain = new GameObject();
every.SendMessage("Start");
Load("Scene_2");
Load("Scene_0");
Load("Scene_1");

var exit = new GameObject();
exit.AddComponent<ExitFromGame>();
exit.SendMessage("OnTriggerEnter2D", enemy);
Print("enemy at exit", ("quit", Application.quit));
exit.SendMessage("OnTriggerEnter2D", player);
Print("player at exit", ("quit", Application.quit));

GameObject Door(bool open)
{
    var o = new GameObject();
    var d = o.AddComponent<DoorAnimation>();
    o.AddComponent<Animator>();
    (d.doorOpened, d.doorClosed, d.doorDontOpened) = (o.AddComponent<AudioSource>(), o.AddComponent<AudioSource>(), o.AddComponent<AudioSource>());
    d.doorOpen = open;
    Send(o, "Start", null, open ? "open door" : "locked door");
    return o;
}

void Send(GameObject o, string message, Collider2D other, string step)
{
    o.SendMessage(message, other);
    var d = o.GetComponent<DoorAnimation>();
    Print(step, ("isPlayer", o.GetComponent<Animator>().GetBool("isPlayer")), ("opened", d.doorOpened.enabled), ("closed", d.doorClosed.enabled), ("locked", d.doorDontOpened.enabled));
}

void Load(string scene)
{
    // Update must reach keep before the load, because the load removes every object not marked
    // kept by then.
    keep.SendMessage("Update");
    SceneManager.LoadScene(scene);
    Print(scene, ("every", GameObject.all.Contains(every)), ("keep", GameObject.all.Contains(keep)), ("plain", GameObject.all.Contains(plain)));
}

// Only names whose flag is true are printed, so ("quit", false) yields just "enemy at exit:".
void Print(string step, params (string, bool)[] state) => Console.WriteLine(step + ":" + string.Concat(state.Where(s => s.Item2).Select(s => " " + s.Item1)));
