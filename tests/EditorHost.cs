using System;
using System.Collections.Generic;
using System.IO;
using quatenix.editor;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Plays the editor's and the extension plug-in's part: flags, the registered actions (each
    /// answers through a replaceable function), a fresh project folder, and the captured error log.
    /// </summary>
    public static class EditorHost
    {
        public static readonly Dictionary<string, TJExtEnvDef.MethodtDelegate> Actions = new Dictionary<string, TJExtEnvDef.MethodtDelegate>();
        public static readonly string SdkRoot = Path.Combine(AppContext.BaseDirectory, "sdk");
        static readonly HashSet<string> registered = new HashSet<string>();

        public static void Register(string key, TJExtEnvDef.MethodtDelegate action)
        {
            Actions[key] = action;
            if (registered.Add(key))
            {
                TJExtEnvDef.RegisterAction(key, args => Actions[key](args));
            }
        }

        /// <summary>
        /// A new project folder with its Assets, package mode off, and the engine flags of a
        /// 2022 editor without Tuanjie.
        /// </summary>
        public static string NewProject()
        {
            var project = Path.Combine(Path.GetTempPath(), "quatenix-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(project, "Assets"));
            Application.dataPath = Path.Combine(project, "Assets");
            Environment.CurrentDirectory = project;
            TJExtEnvDef.SETDEF("TUANJIE_2022_OR_NEWER", false);
            TJExtEnvDef.SETDEF("UNITY_2021_OR_NEWER", true);
            TJExtEnvDef.SETDEF("UNITY_2022_OR_NEWER", true);
            TJExtEnvDef.SETDEF("INTERNAL_PLUGIN", false);
            Register(TJExtMethodDef.Method_GetTjSDKRootPath, _ => SdkRoot);
            Register(TJExtMethodDef.Method_GetScriptAssembly, _ => true);
            return project;
        }

        public static string CaptureErrors(Action action)
        {
            var previous = Console.Error;
            var errors = new StringWriter();
            Console.SetError(errors);
            try
            {
                action();
            }
            finally
            {
                Console.SetError(previous);
            }
            return errors.ToString();
        }
    }
}
