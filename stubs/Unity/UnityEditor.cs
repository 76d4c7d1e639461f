// Stand-in for the game engine's editor API (UnityEditor): only the members that the project's
// files call. Assets are stored for real, as the object's public fields in JSON at their path.
using System;
using System.IO;
using LitJson;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor
{
    [Flags]
    public enum BuildOptions
    {
        None = 0,
        Development = 1,
        ConnectWithProfiler = 2,
        AllowDebugging = 4,
        BuildScriptsOnly = 8,
        CleanBuildCache = 16,
    }

    public static class AssetDatabase
    {
        /// <summary>
        /// Gives null where the path holds no asset readable as the given type.
        /// </summary>
        public static Object LoadAssetAtPath(string assetPath, Type type)
        {
            if (!File.Exists(assetPath))
            {
                return null;
            }
            try
            {
                var obj = JsonMapper.ToObject(File.ReadAllText(assetPath), type) as Object;
                if (obj is ScriptableObject)
                {
                    ScriptableObject.FillSerializable(obj);
                }
                return obj;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void CreateAsset(Object asset, string path)
        {
            File.WriteAllText(path, JsonMapper.ToJson(asset));
        }

        public static void Refresh()
        {
        }
    }
}
