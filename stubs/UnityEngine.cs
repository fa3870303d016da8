// Stand-in for the Unity engine: only the members that DataAd calls.
using System;
using System.Collections;
using System.Text.Json;

namespace UnityEngine;

public class HideInInspector : Attribute { }
public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }
public class MonoBehaviour
{
    public static void DontDestroyOnLoad(GameObject target) { }
    public void StartCoroutine(IEnumerator routine)
    {
        // Runs the coroutine to its end at once and ignores yielded values, unlike Unity, which
        // resumes it across frames.
        while (routine.MoveNext()) { }
    }
}
public class GameObject
{
    public T AddComponent<T>() where T : new()
    {
        return new T();
    }
}
public static class Application
{
    public static string bundleIdentifier;
    public static RuntimePlatform platform;
}
public static class Random
{
    public static int Range(int min, int max)
    {
        return System.Random.Shared.Next(min, max);
    }
}
public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}
public static class JsonUtility
{
    public static T FromJson<T>(string json)
    {
        return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
    }
}
