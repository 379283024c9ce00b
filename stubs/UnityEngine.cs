// Stand-in for the Unity engine: it prints what a player would see or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        Console.WriteLine($"Instantiated {original.name} at {position}");
        return new GameObject(original.name);
    }
}

public class GameObject : Object
{
    internal readonly List<Component> components = new();

    public GameObject(string name) => this.name = name;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }

    /// <summary>
    /// Only prints here; Unity also changes whether the object is active.
    /// </summary>
    public void SetActive(bool value) => Console.WriteLine($"{name} active: {value}");
}

public class Component : Object
{
    public GameObject gameObject;

    /// <summary>
    /// Throws when no component matches; Unity's GetComponent returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Runs the whole routine at once, so yielded waits take no time; Unity resumes it across
    /// frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
        }
    }
}

public class HeaderAttribute(string header) : System.ComponentModel.CategoryAttribute(header);

public record WaitForSeconds(float seconds);

public class AudioClip : Object;

public class AudioSource : Component
{
    bool muted;

    public bool mute
    {
        get => muted;
        set => Console.WriteLine($"{gameObject.name} {((muted = value) ? "muted" : "unmuted")}");
    }

    public void PlayOneShot(AudioClip clip) => Console.WriteLine($"Played {clip.name}{(muted ? " muted" : "")}");
}

public record struct Vector3(float x, float y, float z);

public struct Quaternion
{
    public static Quaternion identity;
}

public record struct Color(float r, float g, float b)
{
    /// <summary>
    /// t is not clamped here, unlike Unity's Color.Lerp, which clamps it to 0..1.
    /// </summary>
    public static Color Lerp(Color a, Color b, float t) => new(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t);
}

public class Gradient
{
    public Color[] colors;

    public Color Evaluate(float time)
    {
        float position = time * (colors.Length - 1);
        int i = Math.Min((int)position, colors.Length - 2);
        return Color.Lerp(colors[i], colors[i + 1], position - i);
    }
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Mathf
{
    public static float PingPong(float t, float length) => length - MathF.Abs(t % (2 * length) - length);
}

public static class Time
{
    public static float time;
}

public enum KeyCode
{
    None,
    Escape
}

public static class Input
{
    public static KeyCode keyDown;

    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public static class Application
{
    public static void Quit() => Console.WriteLine("Quit");

    public static void OpenURL(string url) => Console.WriteLine($"Opened {url}");
}
