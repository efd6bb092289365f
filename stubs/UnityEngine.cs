// Stand-in for the Unity engine: what src/ and the example use, and a frame step for the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute
{
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;

    public override string ToString()
    {
        return $"({x}, {y}, {z})";
    }
}

public class Transform
{
    public Vector3 localPosition;
    public Vector3 localScale = new(1, 1, 1);
}

public class GameObject
{
    public bool activeSelf = true;

    public void SetActive(bool value)
    {
        activeSelf = value;
    }
}

public static class Screen
{
    public static int width, height, sleepTimeout;
}

public static class SleepTimeout
{
    public const int NeverSleep = -1;
}

public static class Application
{
    public static int targetFrameRate;
}

public class AsyncOperation
{
    public bool allowSceneActivation = true, isDone;
    internal string sceneName;
}

public class WaitForSeconds(float seconds)
{
    internal float seconds = seconds;
}

public class MonoBehaviour
{
    static float time;
    static List<(IEnumerator routine, float wake)> waiting = new();

    public Transform transform = new();

    public void SendMessage(string methodName)
    {
        // Only this script's own method is called, and a missing one is skipped silently; Unity's
        // SendMessage reaches every script on the GameObject and logs an error when none receives
        // it.
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public void StartCoroutine(IEnumerator routine)
    {
        Resume(routine);
    }

    static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting.Add((routine, time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0)));
        }
    }

    // Activates loads allowed in an earlier frame, then resumes due routines.
    public static void RunFrame(float deltaTime)
    {
        time += deltaTime;
        SceneManagement.SceneManager.ActivateAllowed();
        foreach (var due in waiting.FindAll(w => w.wake <= time && !(w.routine.Current is AsyncOperation { isDone: false })))
        {
            waiting.Remove(due);
            Resume(due.routine);
        }
    }
}
