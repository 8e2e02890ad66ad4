// A stand-in for Unity's scene loading, which can't run here.
namespace UnityEngine.SceneManagement;

public struct Scene { public string name; }

public static class SceneManager
{
    static Scene active;
    public static Scene GetActiveScene() => active;

    public static void LoadScene(string name)
    {
        active.name = name;
        GameObject.all.RemoveAll(o => !o.kept);
    }
}
