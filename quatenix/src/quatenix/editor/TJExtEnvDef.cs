/*
 * Keeps two static, process-wide registries: boolean environment flags keyed by name, and
 * delegates keyed by a controller string. SETDEF writes a flag and GETDEF reads it. RegisterAction
 * stores a delegate that GOTO later calls with an optional argument. A delegate must be registered
 * before GOTO can dispatch to it, since lookups simply miss otherwise.
 */
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace quatenix.editor
{
    public class TJExtEnvDef
    {
        public delegate object MethodtDelegate(object args);

        private static Dictionary<string, bool> ExtEnvDic = new Dictionary<string, bool>();
        private static Dictionary<string, MethodtDelegate> ExtMethodDic = new Dictionary<string, MethodtDelegate>();
        
        public static string pluginVersion = "1.0.0";

        /// <summary>
        /// Inserts or overwrites, so calling it again with the same key keeps only the last value.
        /// </summary>
        public static void SETDEF(string Key, bool Value)
        {
            if (!ExtEnvDic.ContainsKey(Key))
            {
                ExtEnvDic.Add(Key, Value);
            }
            else
            {
                ExtEnvDic[Key] = Value;
            }
        }

        /// <summary>
        /// An undefined key logs an error and returns false, so callers see it the same as a flag
        /// set to false.
        /// </summary>
        public static bool GETDEF(string Key)
        {
            if (!ExtEnvDic.ContainsKey(Key))
            {
                Debug.LogError("ENV " + Key + " is not defined");
                return false;
            }
            else
            {
                return ExtEnvDic[Key];
            }
        }

        /// <summary>
        /// Writes one log line per flag, for example "Debug=True", because bool formats as
        /// True/False.
        /// </summary>
        public static void printEnv()
        {
            foreach (var ext in ExtEnvDic)
            {
                Debug.Log(string.Format("{0}={1}", ext.Key, ext.Value));
            }
        }

        /// <summary>
        /// 注册sdk插件行为
        /// </summary>
        /// <param name="controller">状态控制字,具体见 @scheme_extended_method 文档</param>
        public static void RegisterAction(string controller, MethodtDelegate func)
        {
            // Dictionary.Add throws on a duplicate controller, so each controller can be
            // registered only once.
            ExtMethodDic.Add(controller, func);
        }

        /// <summary>
        /// 委派到扩展插件方法
        /// </summary>
        /// <param name="controller">状态控制字,具体见 @scheme_extended_method 文档</param>
        public static object GOTO(string controller, object args = null)
        {
            // An unregistered controller returns null, which looks the same as a delegate that
            // returned null.
            if (!ExtMethodDic.ContainsKey(controller))
            {
                return null;
            }

            return ExtMethodDic[controller](args);
        }
    }

    public class TJPluginVersion
    {
        public static string pluginVersion = "1.3.200";
        public static string converterVersion = "1.7.0";
        public static string scriptVersion = "1.0.0";
    }
}
