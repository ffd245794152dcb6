// Stand-in for the Unity engine: only the members that src/ and the example call.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
    public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
}

public record struct Ray(Vector3 origin, Vector3 direction)
{
    public Vector3 GetPoint(float distance) => origin + direction * distance;
}

public record struct Plane(Vector3 normal, Vector3 point)
{
    public bool Raycast(Ray ray, out float enter)
    {
        float d = Vector3.Dot(normal, ray.direction);
        enter = Vector3.Dot(normal, point - ray.origin) / d;
        return d != 0 && enter > 0;
    }
}

public enum KeyCode { Mouse0 = 323 }

public static class Input
{
    public static Vector3 mousePosition;
    public static int? pressed;
    public static bool GetMouseButtonDown(int button) => pressed == button;
    public static bool GetKeyDown(KeyCode key) => GetMouseButtonDown(key - KeyCode.Mouse0);
}

public static class Time
{
    /// <summary>
    /// Fixed at a tenth of a second here, unlike Unity, where deltaTime is measured every frame.
    /// </summary>
    public const float deltaTime = 0.1f;
    public static float time;
}

public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Maps a screen point straight to a ray from (x/100, y/100, -10) pointing forward, unlike
    /// Unity, which projects through the camera's settings.
    /// </summary>
    public Ray ScreenPointToRay(Vector3 p) => new(new(p.x / 100, p.y / 100, -10), Vector3.forward);
}

public class Transform
{
    public Vector3 position, eulerAngles;
    /// <summary>
    /// Returns the world position, unlike Unity, where localPosition is relative to the parent.
    /// </summary>
    public Vector3 localPosition => position;
    public List<GameObject> children = new();
    public void Rotate(Vector3 eulers) => eulerAngles += eulers;
    public void DetachChildren() => children.Clear();
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public Transform transform = new();
    public List<MonoBehaviour> behaviours = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var behaviour = new T { gameObject = this };
        behaviours.Add(behaviour);
        behaviour.Call("Awake");
        return behaviour;
    }
}

public class MonoBehaviour
{
    static List<(float due, MonoBehaviour behaviour, string method)> invokes = new();
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    bool started;

    public static void print(object message) => Console.WriteLine(message);

    public void Invoke(string methodName, float time) => invokes.Add((Time.time + time, this, methodName));

    public static void DestroyObject(GameObject obj)
    {
        GameObject.scene.Remove(obj);
        obj.transform.children.ForEach(DestroyObject);
    }

    internal void Call(string method) =>
        GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);

    public static void PlayFrame()
    {
        foreach (var behaviour in GameObject.scene.SelectMany(o => o.behaviours).ToList())
        {
            if (!behaviour.started)
            {
                behaviour.Call("Start");
            }
            behaviour.started = true;
            behaviour.Call("Update");
        }
        Time.time += Time.deltaTime;
        foreach (var due in invokes.FindAll(i => i.due <= Time.time && GameObject.scene.Contains(i.behaviour.gameObject)))
        {
            invokes.Remove(due);
            due.behaviour.Call(due.method);
        }
        Input.pressed = null;
    }
}
