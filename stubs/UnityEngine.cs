// Plain stand-in for the Unity engine, which is not rebuilt: only the members called here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public Transform transform = new Transform();
    public bool activeSelf = true;
    List<MonoBehaviour> components = new List<MonoBehaviour>();

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    // Calls it on each component, as the engine calls Awake.
    public void SendMessage(string methodName)
    {
        foreach (MonoBehaviour component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
        }
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;

    // No scene is unloaded here.
    public static void DontDestroyOnLoad(GameObject target)
    {
    }

    public static void Destroy(GameObject target)
    {
        target.SetActive(false);
    }
}

public class Transform
{
    public Vector2 position;
}

public record struct Vector2(float x, float y)
{
    public static Vector2 operator -(Vector2 a, Vector2 b)
    {
        return new Vector2(a.x - b.x, a.y - b.y);
    }
}

public static class Input
{
    public static Vector2 mousePosition;
}

// Keeps that it played and after what delay.
public class AudioSource
{
    public bool isPlaying;
    public float delay;

    public void PlayDelayed(float delay)
    {
        isPlaying = true;
        this.delay = delay;
    }
}
