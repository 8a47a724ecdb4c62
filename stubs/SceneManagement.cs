// Stand-in for Unity's scene loading and player loop: the host registers how to build each scene.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static Dictionary<int, Action> scenes = new();
    public static List<GameObject> objects = new();
    static List<(float at, Action call)> pending = new();
    static float time;

    /// <summary>
    /// Loads at once and calls Start right away, unlike Unity, which finishes loading in the next
    /// frame.
    /// </summary>
    public static void LoadScene(int index)
    {
        Console.WriteLine($"scene {index} loads");
        objects.Clear();
        pending.Clear();
        scenes[index]();
        foreach (var o in objects)
            o.SendMessage("Start");
    }

    public static void Later(Action call, float delay) => pending.Add((time + delay, call));

    public static void Frame(float seconds)
    {
        time += seconds;
        foreach (var o in objects)
            o.SendMessage("Update");
        for (int i = 0; i < pending.Count; i++)
            if (pending[i].at <= time)
            {
                var call = pending[i].call;
                pending.RemoveAt(i--);
                call();
            }
    }
}
