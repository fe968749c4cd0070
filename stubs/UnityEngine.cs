// Stand-in for the Unity engine.
using System.Collections.Generic;
using static System.Reflection.BindingFlags;
namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static float Distance(Vector2 a, Vector2 b) => float.Hypot(a.x - b.x, a.y - b.y);
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public record struct Vector3(float x, float y, float z)
{
    public Vector3 normalized => this * (1 / float.Sqrt(x * x + y * y + z * z));
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator +(Vector3 a, Vector2 b) => new(a.x + b.x, a.y + b.y, a.z);
    public override string ToString() => $"({x}, {y}, {z})";
}

public class Transform { public Vector3 position; }

public class GameObject
{
    public List<Component> components = new();
    public Transform transform = new();

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public void SendMessage(string methodName, params object[] args)
    {
        foreach (var component in components.ToArray())
            component.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(component, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
    /// <summary>
    /// Destroy removes the component at once in this stub, whereas Unity delays destruction until
    /// the end of the frame.
    /// </summary>
    public static void Destroy(Component obj) => obj.gameObject.components.Remove(obj);
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class Rigidbody2D : Component { public Vector2 linearVelocity; void FixedUpdate() => transform.position += linearVelocity * 0.02f; }

/// <summary>
/// ScreenToWorldPoint returns the position unchanged in this stub, unlike Unity, which maps screen
/// pixels through the camera.
/// </summary>
public class Camera { public static Camera main = new(); public Vector3 ScreenToWorldPoint(Vector3 position) => position; }

public enum KeyCode { Space }
public static class Input
{
    public static Vector3 mousePosition;
    public static string keyDown;
    public static bool GetKeyDown(KeyCode key) => keyDown == key.ToString();
}

public static class Cursor { public static bool visible = true; }
public static class Application { public static bool isPlaying = true; public static void Quit() => isPlaying = false; }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
