// Plain stand-in for the Unity engine: what mainMenu and its player use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Mouse0, Escape }
public struct Vector3 { public float x, y; }
public struct Ray { public Vector3 origin; }
public struct RaycastHit { public Collider collider; }
public class Collider { public string name; public RectangleF rect; }
public class Texture { public string name; }
public class Material { public Texture mainTexture { set => Console.WriteLine("shows " + value.name); } }
public class Camera { public Ray ScreenPointToRay(Vector3 point) => new() { origin = point }; }

public static class Physics
{
    public static List<Collider> colliders = new();
    /// <summary>
    /// Ignores maxDistance and takes the first collider whose rectangle holds the ray origin,
    /// unlike Unity, which casts along the ray.
    /// </summary>
    public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) =>
        (hit = new() { collider = colliders.Find(c => c.rect.Contains(ray.origin.x, ray.origin.y)) }).collider != null;
}

public static class Input
{
    public static Vector3 mousePosition;
    public static KeyCode keyDown;
    public static bool GetKeyDown(KeyCode key) => keyDown == key;
}

public static class Application
{
    public static void LoadLevel(string level) => Console.WriteLine("load " + level);
    public static void OpenURL(string url) => Console.WriteLine("open " + url);
    public static void Quit() { Console.WriteLine("quit"); Environment.Exit(0); }
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class MonoBehaviour
{
    List<IEnumerator> coroutines = new();
    public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) coroutines.Add(routine); }
    public void StopAllCoroutines() => coroutines.Clear();
    /// <summary>
    /// Unlike Unity, this also steps each running coroutine once after calling the method.
    /// </summary>
    public void SendMessage(string methodName)
    {
        var kept = coroutines.ToArray();
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        foreach (var routine in kept) if (coroutines.Contains(routine) && !routine.MoveNext()) coroutines.Remove(routine);
    }
}
