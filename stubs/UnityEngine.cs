// A plain stand-in for the Unity engine: only the members that the game's scripts call, and Engine.Frame,
// which plays one frame as Unity would.
using System.Reflection;

namespace UnityEngine
{
public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public Vector2 normalized => x == 0 && y == 0 ? this : this * (1 / MathF.Sqrt(x * x + y * y));
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static float Distance(Vector3 a, Vector3 b) => MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
}

public struct Rect(float x, float y, float width, float height)
{
    public float x = x, y = y, width = width, height = height;
    public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
}

public struct Touch
{
    public Vector2 position, deltaPosition;
}

public static class Input
{
    public static Touch[] touches = [];
}

public static class Time
{
    public static float deltaTime, timeScale = 1, time;
}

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

public class RequireComponent(Type type) : Attribute
{
    public Type type = type;
}

public class Texture2D;

public class GameObject
{
    public bool activeSelf = true;
    public Transform transform = new();
    internal List<Component> components = [];
    public GameObject() => Engine.objects.Add(this);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    Component AddComponent(Type type)
    {
        foreach (RequireComponent required in type.GetCustomAttributes<RequireComponent>())
            AddComponent(required.type);
        var component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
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
    internal void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform
{
    public Vector3 position, eulerAngles;
}

public class Camera : Component
{
    public float fieldOfView = 60;
}

public class Animator : Component
{
    public Dictionary<string, bool> values = [];
    public void SetBool(string name, bool value) => values[name] = value;
}

public class MonoBehaviour : Component
{
    bool started;
    List<(float time, string name)> invokes = [];
    public void Invoke(string name, float delay) => invokes.Add((Time.time + delay, name));
    public void CancelInvoke() => invokes.Clear();

    internal void Play()
    {
        if (!started)
        {
            started = true;
            Call("Start");
        }
        Call("Update");
        foreach (var due in invokes.Where(i => i.time <= Time.time).ToList())
            if (invokes.Remove(due))
                Call(due.name);
    }
}

public static class Engine
{
    public static List<GameObject> objects = [];
    public static Dictionary<string, Action> levels = [];

    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds * Time.timeScale;
        Time.time += Time.deltaTime;
        foreach (GameObject gameObject in objects.ToList())
            if (gameObject.activeSelf)
                foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToList())
                    behaviour.Play();
    }
}
}

namespace UnityEngine.UI
{
public class Text : Component
{
    public string text;
}
}

namespace UnityEngine.AI
{
public class NavMeshAgent : MonoBehaviour
{
    public Vector3 destination;
    public float speed = 3.5f;
    void Awake() => destination = transform.position;

    void Update()
    {
        float distance = Vector3.Distance(transform.position, destination), step = speed * Time.deltaTime;
        transform.position = distance <= step ? destination : transform.position + (destination - transform.position) * (step / distance);
    }
}
}

namespace UnityEngine.SceneManagement
{
}
