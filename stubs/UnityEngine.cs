// A plain stand-in for the Unity engine.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
global using Rect = System.Drawing.RectangleF;
using System.Reflection;

namespace UnityEngine
{
public static class Extensions
{
    extension(Vector2 vector)
    {
        public Vector2 normalized => vector == Vector2.Zero ? vector : Vector2.Normalize(vector);
    }

    public static bool Contains(this Rect rect, Vector2 point) => rect.Contains(point.X, point.Y);
}

public struct Touch { public Vector2 position, deltaPosition; }
public static class Input { public static Touch[] touches = []; }
public static class Time { public static float deltaTime, timeScale = 1, time; }
public class RequireComponent(Type type) : Attribute { public Type type = type; }
public class Texture2D;

public static class Application
{
    public static int targetFrameRate;
    public static void OpenURL(string url) => Console.WriteLine("Opened " + url);

    public static void LoadLevel(string name)
    {
        Engine.objects.Clear();
        Engine.levels[name]();
    }
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = [];
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}

public class GameObject
{
    public bool activeSelf = true;
    public Transform transform = new();
    internal List<Component> components = [];
    public GameObject() => Engine.objects.Add(this);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.Call("Awake");
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public bool enabled = true;
    bool started;
    List<(float time, string name)> invokes = [];
    /// <summary>
    /// Only non-public methods are found, so a public Start or Update is never called here, unlike
    /// in Unity.
    /// </summary>
    internal void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    public void Invoke(string name, float delay) => invokes.Add((Time.time + delay, name));
    public void CancelInvoke() => invokes.Clear();

    internal void Play()
    {
        // Start runs even while enabled is false, unlike Unity, which waits until the component is
        // enabled.
        if (!started)
            Call("Start");
        started = true;
        if (enabled)
            Call("Update");
        foreach (var due in invokes.Where(i => i.time <= Time.time).ToList())
            if (invokes.Remove(due))
                Call(due.name);
    }
}

public class Transform { public Vector3 position, eulerAngles; }
public class Camera : Component { public float fieldOfView = 60; }

public class Animator : Component
{
    public Dictionary<string, bool> values = [];
    public void SetBool(string name, bool value) => values[name] = value;
}

public class MonoBehaviour : Component;

public static class Engine
{
    public static List<GameObject> objects = [];
    public static Dictionary<string, Action> levels = [];

    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds * Time.timeScale;
        Time.time += Time.deltaTime;
        foreach (var behaviour in objects.Where(o => o.activeSelf).SelectMany(o => o.components).ToList())
            behaviour.Play();
    }
}
}

namespace UnityEngine.UI { public class Text : Component { public string text; } }

namespace UnityEngine.AI
{
public class NavMeshAgent : MonoBehaviour
{
    public Vector3 destination;

    void Update()
    {
        // The agent moves straight toward the destination at a constant 3.5 per second, with no
        // path or acceleration, unlike Unity's agent.
        float distance = Vector3.Distance(transform.position, destination), step = 3.5f * Time.deltaTime;
        transform.position = distance <= step ? destination : Vector3.Lerp(transform.position, destination, step / distance);
    }
}
}

namespace UnityEngine.SceneManagement { }
