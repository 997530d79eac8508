// Stand-in for the Unity engine: only what the scripts call, and a clock for the engine's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// A script on a GameObject; its coroutines run on Time's clock.
/// </summary>
public class MonoBehaviour
{
    public GameObject gameObject;

    public void StartCoroutine(IEnumerator routine)
    {
        Time.Resume(routine);
    }
}

/// <summary>
/// Holds scripts, and sends them messages by method name.
/// </summary>
public class GameObject
{
    public string tag;
    List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T script = new T();
        script.gameObject = this;
        scripts.Add(script);
        return script;
    }

    public T GetComponent<T>()
    {
        return scripts.OfType<T>().FirstOrDefault();
    }

    public bool CompareTag(string tag)
    {
        return this.tag == tag;
    }

    public void SendMessage(string methodName, object value = null)
    {
        foreach(MonoBehaviour script in scripts)
        {
            MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

/// <summary>
/// What a collision message hands the script: the other object.
/// </summary>
public class Collision2D
{
    public GameObject gameObject;
}

/// <summary>
/// What a coroutine yields to sleep on Time's clock.
/// </summary>
public class WaitForSeconds
{
    public float seconds;

    public WaitForSeconds(float seconds)
    {
        this.seconds = seconds;
    }
}

/// <summary>
/// Writes log messages to the console.
/// </summary>
public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

/// <summary>
/// The clock: Advance resumes, earliest first, each coroutine whose WaitForSeconds is over.
/// </summary>
public static class Time
{
    static float now;
    static List<(float wake, IEnumerator routine)> waiting = new List<(float, IEnumerator)>();

    public static void Advance(float seconds)
    {
        float end = now + seconds;
        while(waiting.Count > 0 && waiting.Min(w => w.wake) <= end)
        {
            var next = waiting.OrderBy(w => w.wake).First();
            waiting.Remove(next);
            now = next.wake;
            Resume(next.routine);
        }
        now = end;
    }

    internal static void Resume(IEnumerator routine)
    {
        if(routine.MoveNext())
        {
            waiting.Add((now + ((WaitForSeconds)routine.Current).seconds, routine));
        }
    }
}
