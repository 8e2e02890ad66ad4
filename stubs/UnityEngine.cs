// A stand-in for Unity, which can't run here.
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> all = new();
    public string tag = "Untagged";
    public bool kept;
    List<Component> components = new();

    public GameObject() => all.Add(this);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string name, object value = null)
    {
        // Finds only non-public methods; Unity also calls public ones.
        foreach (var c in components)
            c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                ?.Invoke(c, value == null ? null : new[] { value });
    }
}

public class Component
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
    public Transform transform => new() { gameObject = gameObject };
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public static void DontDestroyOnLoad(GameObject o) => o.kept = true;
    /// <summary>
    /// Removes the object at once here; Unity destroys it only after the current frame.
    /// </summary>
    public static void Destroy(GameObject o) => GameObject.all.Remove(o);
}

public class Transform : Component { }
public class MonoBehaviour : Component { }
public class Collider2D : Component { }

public class AudioSource : Component { public bool enabled = true; }

public class Animator : Component
{
    Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
    public bool GetBool(string name) => bools.GetValueOrDefault(name);
}

public static class Input
{
    public static string pressed;
    public static bool GetButton(string button) => button == pressed;
}

public static class Application
{
    public static bool quit;
    public static void Quit() => quit = true;
}
