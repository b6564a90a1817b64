// Stands in for the Unity engine, with what the host needs to do its part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> live = new();
    public string tag;
    public Transform transform = new();
    public Component[] components;
    bool started;
    public GameObject(string tag, params Component[] components)
    {
        this.tag = tag;
        this.components = components;
        Array.ForEach(components, c => c.gameObject = this);
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public static GameObject FindWithTag(string tag) => live.Find(o => o.tag == tag);
    // Private methods too, as the engine does.
    public void SendMessage(string name, params object[] args) =>
        Array.ForEach(components, c => c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args));
    // Start once on each new object, then Update on every live one.
    public static void Frame()
    {
        foreach (var fresh in live.FindAll(o => !o.started))
        {
            fresh.started = true;
            fresh.SendMessage("Start");
        }
        Array.ForEach(live.ToArray(), o => o.SendMessage("Update"));
    }
}

public class Transform
{
    public Vector3 position;
}

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public static T FindObjectOfType<T>() => GameObject.live.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
    /// <summary>
    /// This removes the object from live at once, while Unity delays destruction to the end of the
    /// frame.
    /// </summary>
    public static void Destroy(GameObject o) => GameObject.live.Remove(o);
    /// <summary>
    /// This returns nothing, unlike Unity, which returns the clone.
    /// </summary>
    public static void Instantiate(GameObject prefab, Vector3 position, Quaternion rotation) =>
        GameObject.live.Add(new(prefab.tag, prefab.components.Select(c => (Component)c.MemberwiseClone()).ToArray()) { transform = { position = position } });
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public enum ForceMode2D
{
    Impulse
}

// Mass 1; the host reports trigger contacts.
public class Rigidbody2D : Component
{
    public Vector2 velocity;
    /// <summary>
    /// Only this call changes velocity here: no gravity acts and position never follows velocity,
    /// unlike Unity's physics.
    /// </summary>
    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x, velocity.y + force.y);
}

// No sound device: it plays nothing.
public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip)
    {
    }
}

public class AudioClip
{
}

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z);

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Input
{
    public static int pressed = -1;
    public static bool GetMouseButtonDown(int button) => button == pressed;
}

public static class Random
{
    static System.Random random = new();
    public static int Range(int min, int max) => random.Next(min, max);
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}
