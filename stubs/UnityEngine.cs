// Stand-in for the Unity engine, with only what src/ calls.
using System;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
}

public class Transform
{
    public Vector3 position;
}

public class MonoBehaviour
{
    public Transform transform = new Transform ();

    public static void DontDestroyOnLoad (object target)
    {
    }

    public void Invoke (string methodName, float time)
    {
        // This runs the method on a thread-pool task rather than Unity's main thread, and finds
        // only public methods.
        System.Threading.Tasks.Task.Delay ((int)(time * 1000)).ContinueWith (task => GetType ().GetMethod (methodName).Invoke (this, null));
    }
}

public struct Rect
{
    public Rect (float x, float y, float width, float height)
    {
    }
}

public static class Application
{
    public static void ExternalEval (string script)
    {
        Console.WriteLine (script);
    }

    public static void ExternalCall (string functionName, params object[] args)
    {
        Console.WriteLine (functionName + " " + string.Join (" ", args));
    }
}

public static class GUI
{
    public static void Box (Rect position, string text)
    {
        Console.WriteLine (text);
    }
}
