// Stand-in for Unity's UnityEngine: only what the scripts and the host call.
// It prints what a player would see or hear, a line an event.
using static System.Reflection.BindingFlags;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public class SerializeField : Attribute { }

public enum KeyCode { A, D, W }

public static class Input
{
    public static string[] held = { };
    public static bool GetKey(KeyCode key) => held.Contains(key.ToString().ToLower());
}

public class Object
{
    public string name;
    protected void Log(string what) => Console.WriteLine($"{name}: {what}");
}

public class GameObject : Object
{
    public string tag;
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        SceneManager.objects.Add(this);
    }

    // Makes anew each [SerializeField] reference that Unity's scene file would set.
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this, name = name };
        foreach (var field in typeof(T).GetFields(Instance | NonPublic))
            if (field.IsDefined(typeof(SerializeField), false) && field.FieldType.IsSubclassOf(typeof(Object)))
            {
                var reference = (Object)Activator.CreateInstance(field.FieldType);
                reference.name = field.Name;
                field.SetValue(component, reference);
            }
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// A message that no component handles is ignored, while Unity by default logs an error.
    /// </summary>
    public void SendMessage(string method, params object[] args)
    {
        foreach (var component in components)
            component.Call(method, args);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public string tag => gameObject.tag;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static T FindObjectOfType<T>() =>
        SceneManager.objects.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);

    internal void Call(string method, object[] args) =>
        GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component
{
    public void Invoke(string method, float delay) => SceneManager.Later(() => Call(method, null), delay);
}

public class Collider2D : Component { }

public class Collision2D
{
    public GameObject gameObject;
}

public class Rigidbody2D : Component
{
    /// <summary>
    /// Only prints the torque, unlike Unity, which turns the body.
    /// </summary>
    public void AddTorque(float torque) => Log($"torque {torque}");
}

public class SurfaceEffector2D : Component
{
    /// <summary>
    /// Only printed and never readable, unlike Unity's speed, which can be read and moves contacts
    /// along the surface.
    /// </summary>
    public float speed { set => Log($"speed {value}"); }
}

public class AudioClip : Object { }

public class AudioSource : Component
{
    public void Play() => Log("sound");
    public void PlayOneShot(AudioClip clip) => Log($"sound {clip.name}");
}

public class ParticleSystem : Object
{
    public void Play() => Log("plays");
    public void Stop() => Log("stops");
}
