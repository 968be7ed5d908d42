// Stand-in for UnityEngine.Application, SceneManagement.SceneManager, Time and Debug.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Scene loads here only record the request for Runtime to carry out, and OpenURL prints the
    /// address instead of opening it.
    /// </summary>
    public static class Application
    {
        // Set by the host.
        public static string streamingAssetsPath { get; set; } = ".";
        public static string persistentDataPath { get; set; } = ".";

        // The scene is loaded at the end of the frame.
        public static void LoadLevel(string name) { Runtime.pendingScene = name; }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            AsyncOperation op = new AsyncOperation();
            op.sceneName = name;
            Runtime.asyncLoads.Add(op);
            return op;
        }

        public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
    }

    // Advanced by Runtime.Step.
    public static class Time
    {
        internal static double m_Time;

        public static float deltaTime { get; internal set; }
        public static float time { get { return (float)m_Time; } }
        public static int frameCount { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message == null ? "Null" : message.ToString()); }
        public static void LogError(object message) { Log(message); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Application.LoadLevel(sceneName); }
    }
}
