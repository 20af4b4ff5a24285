// Stands in for the Unity engine: Time, Debug, Random, Screen, Input, Application, SystemInfo, Resources, Physics.
using System;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static float realtimeSinceStartup { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        /// <summary>
        /// Output goes to standard error and any context argument is ignored.
        /// </summary>
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogException(Exception e) { Host.LogException(e); }
    }

    public static class Random
    {
        /// <summary>
        /// Seeded with 0, so each run repeats the same sequence; Unity seeds differently on each
        /// launch.
        /// </summary>
        internal static System.Random rng = new System.Random(0);
        public static float value { get { return (float)rng.NextDouble(); } }
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
        public static int seed { set { rng = new System.Random(value); } }
    }

    public static class Screen
    {
        public static int width { get; set; } = 960;
        public static int height { get; set; } = 640;
    }

    public enum KeyCode { None = 0, Space = 32, Escape = 27, UpArrow = 273, DownArrow = 274 }

    public static class Input
    {
        /// <summary>
        /// No device is read: the mouse position is always zero and every key or button query is
        /// false.
        /// </summary>
        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
    }

    public enum RuntimePlatform { OSXPlayer = 1, WindowsPlayer = 2, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public static class Application
    {
        public static string dataPath { get { return Host.DataPath; } }
        public static string persistentDataPath { get { return Host.PersistentDataPath; } }
        public static RuntimePlatform platform
        {
            // Only the host OS decides: Windows NT gives WindowsPlayer and anything else gives
            // LinuxPlayer.
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT ? RuntimePlatform.WindowsPlayer : RuntimePlatform.LinuxPlayer; }
        }
        public static int loadedLevel { get; internal set; }
        public static bool isLoadingLevel { get { return Host.pendingLoads.Count > 0; } }
        public static void LoadLevel(int index) { Load(index, false); }
        public static AsyncOperation LoadLevelAsync(int index) { return Load(index, false); }
        public static AsyncOperation LoadLevelAdditiveAsync(int index) { return Load(index, true); }
        public static void LoadLevelAdditive(int index) { Load(index, true); }
        static AsyncOperation Load(int index, bool additive)
        {
            var op = new AsyncOperation { level = index, additive = additive };
            Host.pendingLoads.Add(op);
            return op;
        }
        /// <summary>
        /// Quit only sets a flag, and OnApplicationQuit is sent at the end of the next Host.Step.
        /// </summary>
        public static void Quit() { Debug.Log("Application.Quit"); Host.QuitRequested = true; }
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
    }

    public static class SystemInfo
    {
        public static string deviceModel { get { return "Stand-in Player"; } }
        public static string deviceUniqueIdentifier { get { return "standin-" + Host.Account; } }
    }

    public static class QualitySettings
    {
        public static int level { get; private set; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
    }

    public static class Resources
    {
        public static Object Load(string path) { return Host.Load(path, null); }
        public static Object Load(string path, Type systemTypeInstance) { return Host.Load(path, systemTypeInstance); }
        public static T Load<T>(string path) where T : Object { return Host.Load(path, typeof(T)) as T; }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true, progress = 1f }; }
    }

    public class Collider : Component { public bool enabled = true; }
    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public static class Physics
    {
        /// <summary>
        /// Every raycast misses with a default hit, and no collider is tested.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hit) { hit = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hit, float distance) { hit = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hit, float distance, int layerMask) { hit = new RaycastHit(); return false; }
        public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) { return new RaycastHit[0]; }
    }
}
