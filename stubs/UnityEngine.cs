// Plain stand-in for the Unity engine: only what the scripts call, and the loop that runs them.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;
namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
}

public record struct Vector3(float x, float y, float z)
{
    public static readonly Vector3 zero = new(0, 0, 0), one = new(1, 1, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) => Engine.Due.Add((Time.time + time, this, methodName));
}

public class Transform : Component
{
    public Transform parent;
    public Vector3 localPosition, localEulerAngles, localScale = Vector3.one;
    /// <summary>
    /// Only adds local positions up the chain, unlike Unity, which also applies each parent's
    /// rotation and scale; M_Head here is at x 400.
    /// </summary>
    public Vector3 position => parent == null ? localPosition : parent.position + localPosition;
    public IEnumerator<Transform> GetEnumerator() => Engine.Scene.OfType<Transform>().Where(t => t.parent == this).GetEnumerator();
}

public class GameObject
{
    public string name;
    public Transform transform;
    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
    public static GameObject Find(string name) => Engine.Scene.Find(c => c.gameObject.name == name)?.gameObject;
    public T GetComponent<T>() => Engine.Scene.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        Engine.Scene.Add(c);
        Engine.Call(c, "Awake");
        return c;
    }
}

// The engine's part: the scene, Awake, Update every frame, and Invoke when it is due.
public static class Engine
{
    internal static List<Component> Scene = new();
    internal static List<(float at, MonoBehaviour c, string method)> Due = new();

    internal static void Call(object c, string method)
    {
        for (var t = c.GetType(); t != null; t = t.BaseType)
            if (t.GetMethod(method, Instance | Public | NonPublic) is { } m) { m.Invoke(c, null); return; }
    }

    public static void Frame(float seconds)
    {
        Time.time += seconds;
        foreach (var c in Scene.ToList()) Call(c, "Update");
        foreach (var d in Due.Where(d => d.at <= Time.time).ToList()) { Due.Remove(d); Call(d.c, d.method); }
    }
}

public static class Time { public static float time; }

/// <summary>
/// Fixed at 800 by 600, unlike Unity, which reports the real window size.
/// </summary>
public static class Screen { public static int width = 800, height = 600; }

public static class Input
{
    public static Dictionary<string, float> Axes = new();
    /// <summary>
    /// An axis never set gives 0 in this stub, unlike Unity, which throws for an axis that is not
    /// defined.
    /// </summary>
    public static float GetAxisRaw(string axisName) => Axes.GetValueOrDefault(axisName);
}

public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Only shifts by half the screen size, unlike Unity, which projects through the camera.
    /// </summary>
    public Vector3 WorldToScreenPoint(Vector3 p) => p + new Vector3(Screen.width / 2, Screen.height / 2, 0);
}

public static class Debug
{
    public static void LogError(object message, object context) => Console.Error.WriteLine(message);
}
