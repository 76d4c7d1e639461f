// Stand-in for the game engine's runtime API (UnityEngine): not the engine, only the members
// that the project's files call, doing the plain work that lets the project's code run here.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// There are no scenes here to unload, so every object is kept.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    /// <summary>
    /// A named object holding its components; the host reaches them by the object's name and a
    /// method's name, as the engine's SendMessage does.
    /// </summary>
    public class GameObject : Object
    {
        static readonly List<GameObject> live = new List<GameObject>();
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name)
        {
            return live.Find(o => o.name == name);
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                method?.Invoke(component, new[] { value });
            }
        }
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            return LitJson.JsonMapper.ToObject<T>(json);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static float value => random.NextSingle();
    }

    /// <summary>
    /// Player preferences, kept in memory for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static void SetInt(string key, int value) => prefs[key] = value;
        public static int GetInt(string key, int defaultValue) => prefs.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static void SetString(string key, string value) => prefs[key] = value;
        public static string GetString(string key, string defaultValue) => prefs.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static void SetFloat(string key, float value) => prefs[key] = value;
        public static float GetFloat(string key, float defaultValue) => prefs.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static void DeleteAll() => prefs.Clear();
        public static void DeleteKey(string key) => prefs.Remove(key);
        public static bool HasKey(string key) => prefs.ContainsKey(key);
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            var obj = new T();
            FillSerializable(obj);
            return obj;
        }

        // As the engine's serializer does, a field of a [Serializable] class type is never left null.
        internal static void FillSerializable(object obj)
        {
            foreach (var field in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = field.FieldType;
                if (field.GetValue(obj) == null && type.IsClass && type.IsSerializable && type != typeof(string)
                    && type.GetConstructor(Type.EmptyTypes) != null)
                {
                    var value = Activator.CreateInstance(type);
                    FillSerializable(value);
                    field.SetValue(obj, value);
                }
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor,
        WindowsEditor,
        LinuxEditor,
    }

    /// <summary>
    /// The host's side (the example, the tests) sets what the editor would report.
    /// </summary>
    public static class Application
    {
        public static bool isPlaying;

        public static string dataPath = System.IO.Path.Combine(Environment.CurrentDirectory, "Assets");

        public static string unityVersion = "2022.3.0f1";

        public static RuntimePlatform platform =
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? RuntimePlatform.WindowsEditor
            : RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? RuntimePlatform.OSXEditor
            : RuntimePlatform.LinuxEditor;
    }

    public static class SystemInfo
    {
        public static string operatingSystem => RuntimeInformation.OSDescription;
    }
}

namespace UnityEngine.Scripting
{
    /// <summary>
    /// Keeps a member from being stripped by the engine's build; nothing here strips.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
    }
}
