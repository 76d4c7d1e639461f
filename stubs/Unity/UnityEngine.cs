// Stand-in for the game engine's runtime API (UnityEngine): not the engine, only the members
// that the project's files call, doing the plain work that lets the project's code run here.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public class Object
    {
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
