/*
 * Tests the quatenix editor tooling in UnityUtil and TJExtEnvDef: build flags and registered
 * actions, the editor settings asset, first-use copying of the SDK into a project, file helpers
 * (hashes, folders, zip, symbol maps) and runs of external tools. Most tests first call
 * EditorHost.NewProject. That moves the current directory and Application.dataPath into a fresh
 * temp project and resets the four engine flags and the two default actions, so relative asset
 * paths land in that project. Flags, actions, Application fields, PATH and the console are
 * process-wide; the assembly turns off test parallelization, and tests that change PATH or
 * Console.Out put them back in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using quatenix.editor;
using UnityEditor;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// These tests use TJExtEnvDef directly without NewProject. Flags such as TEST_FLAG stay set
    /// afterwards, because NewProject resets only the four engine flags.
    /// </summary>
    public class BuildFlagsAndActionsTests
    {
        [Fact]
        public void FlagsAreSetOverwrittenReadAndListed()
        {
            // A flag set twice is overwritten, and each read returns the latest value.
            TJExtEnvDef.SETDEF("TEST_FLAG", true);
            TJExtEnvDef.SETDEF("TEST_FLAG", false);
            Assert.False(TJExtEnvDef.GETDEF("TEST_FLAG"));
            TJExtEnvDef.SETDEF("TEST_FLAG", true);
            Assert.True(TJExtEnvDef.GETDEF("TEST_FLAG"));

            // read starts true, so the assertion proves that GETDEF gave false for a name never
            // set, along with the error line it writes.
            var read = true;
            var errors = EditorHost.CaptureErrors(() => read = TJExtEnvDef.GETDEF("NEVER_DEFINED"));
            Assert.False(read);
            Assert.Contains("ENV NEVER_DEFINED is not defined", errors);

            // printEnv writes to standard output, so Console.Out is swapped for a StringWriter and
            // put back in finally. The flag appears as name=True, the bool's ToString.
            var previous = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { TJExtEnvDef.printEnv(); } finally { Console.SetOut(previous); }
            Assert.Contains("TEST_FLAG=True", output.ToString());
        }

        [Fact]
        public void ActionsAreReachedWithTheirArgumentAndUnregisteredGiveNull()
        {
            object seen = null;
            // Register stores the delegate in EditorHost.Actions and registers a forwarder only
            // once per key, so registering the same key in a later test replaces the answer
            // without a second RegisterAction.
            EditorHost.Register("TestAction", args => { seen = args; return "done"; });
            Assert.Equal("done", TJExtEnvDef.GOTO("TestAction", 7));
            Assert.Equal(7, seen);
            Assert.Null(TJExtEnvDef.GOTO("NoSuchAction"));
        }

        [Fact]
        public void EachWrapperReachesItsOwnAction()
        {
            // Each Answer logs its key and argument, writing "config" when the argument is the
            // TJEditorScriptObject, and returns a fixed result.
            var config = ScriptableObject.CreateInstance<TJEditorScriptObject>();
            var calls = new List<string>();
            void Answer(string key, object result) =>
                EditorHost.Register(key, args => { calls.Add(key + ":" + (args is TJEditorScriptObject ? "config" : args)); return result; });
            Answer(TJExtMethodDef.Method_UseIL2CPP, true);
            Answer(TJExtMethodDef.Method_GetTjSDKRootPath, "/sdk");
            Answer(TJExtMethodDef.Method_GetScriptAssembly, false);
            Answer(TJExtMethodDef.Method_InitExportPlayerSetting, null);
            Answer(TJExtMethodDef.Method_CheckBuildTarget, null);
            Answer(TJExtMethodDef.Method_UpdateGraphicAPI, null);
            Answer(TJExtMethodDef.Method_ExceptionSupportIsNone, true);
            Answer(TJExtMethodDef.Method_PerformBuild, 0);
            Answer(TJExtMethodDef.Method_UploadInstantGameAssets, true);
            Answer(TJExtMethodDef.Method_RunBabel, true);
            Answer(TJExtMethodDef.Method_GetInstantGameAutoStreamingCDN, "https://cdn.example/");

            Assert.True(UnityUtil.UseIL2CPP());
            Assert.Equal("/sdk", UnityUtil.GetTjSDKRootPath());
            // GetSDKMode is expected to turn a false GetScriptAssembly answer into Package mode;
            // NewProject's default answer is true.
            Assert.Equal(UnityUtil.SDKMode.Package, UnityUtil.GetSDKMode());
            UnityUtil.InitExportPlayerSetting();
            UnityUtil.CheckBuildTarget();
            UnityUtil.UpdateGraphicAPI(config);
            Assert.True(UnityUtil.ExceptionSupportIsNone());
            Assert.Equal(0, UnityUtil.PerformBuild(config));
            Assert.True(UnityUtil.UploadInstantGameAssets("bundle/first"));
            Assert.True(UnityUtil.RunBabel("out/js"));
            Assert.Equal("https://cdn.example/", UnityUtil.GetInstantGameAutoStreamingCDN());
            // The list is in call order, so each wrapper must call its own action exactly once and
            // no other. Wrappers that pass null record the key and a bare colon, because string
            // concatenation turns null into an empty string.
            Assert.Equal(new[]
            {
                "UseIL2CPP:", "GetTjSDKRootPath:", "GetScriptAssembly:", "InitExportPlayerSetting:", "CheckBuildTarget:",
                "UpdateGraphicAPI:config", "ExceptionSupportIsNone:", "PerformBuild:config",
                "UploadInstantGameAssets:bundle/first", "RunBabel:out/js", "GetInstantGameAutoStreamingCDN:",
            }, calls);
        }
    }

    public class EditorSettingsTests
    {
        [Fact]
        public void EditorConfIsCreatedLoadedCachedAndReloaded()
        {
            // GetEditorConf must create the asset when it is missing, with defaults such as
            // MemorySize 256, and must cache by its first argument, so the same key gives back the
            // same object.
            EditorHost.NewProject();
            var path = "Assets/TJ-Config/TJEditorScriptObject.asset";
            var conf = UnityUtil.GetEditorConf("main", path);
            Assert.True(File.Exists(path));
            Assert.Equal(256, conf.ProjectConf.MemorySize);
            Assert.False(conf.CompileOptions.DevelopBuild);
            Assert.Same(conf, UnityUtil.GetEditorConf("main", path));

            conf.ProjectConf.Appid = "wx123";
            conf.CompileOptions.DevelopBuild = true;
            // Saving the asset and asking under a new key loads it from disk: a different object
            // that carries the saved Appid and DevelopBuild.
            AssetDatabase.CreateAsset(conf, path);
            var loaded = UnityUtil.GetEditorConf("other", path);
            Assert.NotSame(conf, loaded);
            Assert.Equal("wx123", loaded.ProjectConf.Appid);
            Assert.True(loaded.CompileOptions.DevelopBuild);

            // LoadAssetAtPath gives null for unreadable contents. With force set, a fresh default
            // asset is written over the file and becomes the cached object for "main".
            File.WriteAllText(path, "not an asset");
            var recreated = UnityUtil.GetEditorConf("main", path, force: true);
            Assert.Null(recreated.ProjectConf.Appid);
            Assert.DoesNotContain("not an asset", File.ReadAllText(path));
            Assert.Same(recreated, UnityUtil.GetEditorConf("main", path));
        }

        [Fact]
        public void BuildOptionsFollowCompileOptionsAndCleanBuildNeedsTuanjie()
        {
            EditorHost.NewProject();
            // CreateInstance fills null fields of [Serializable] class types, which lets the test
            // set CompileOptions directly. With every option false the result is None.
            var conf = ScriptableObject.CreateInstance<TJEditorScriptObject>();
            Assert.Equal(BuildOptions.None, UnityUtil.GetBuildOptions(conf));
            conf.CompileOptions.DevelopBuild = true;
            conf.CompileOptions.AutoProfile = true;
            conf.CompileOptions.ScriptDebugging = true;
            conf.CompileOptions.ScriptOnly = true;
            conf.CompileOptions.CleanBuild = true;
            // CleanBuild is left out of the expected value: without the Tuanjie flag it adds
            // nothing. The four flags sum to 1+2+4+8 = 15, and once TUANJIE_2022_OR_NEWER is set,
            // CleanBuildCache (16) joins them to make 31.
            var all = BuildOptions.Development | BuildOptions.ConnectWithProfiler | BuildOptions.AllowDebugging | BuildOptions.BuildScriptsOnly;
            Assert.Equal(all, UnityUtil.GetBuildOptions(conf));
            TJExtEnvDef.SETDEF("TUANJIE_2022_OR_NEWER", true);
            Assert.Equal(all | BuildOptions.CleanBuildCache, UnityUtil.GetBuildOptions(conf));
        }

        /// <summary>
        /// Without the flag the engine is Unity whatever the version. With the flag, 2022.3.2t1
        /// counts as TuanjieBeta and 2022.3.16t1 as Tuanjie, so these rows put patch 2 and patch 16
        /// on opposite sides.
        /// </summary>
        [Theory]
        [InlineData(false, "2022.3.2t1", UnityUtil.EngineVersion.Unity)]
        [InlineData(true, "2022.3.2t1", UnityUtil.EngineVersion.TuanjieBeta)]
        [InlineData(true, "2022.3.16t1", UnityUtil.EngineVersion.Tuanjie)]
        public void EngineVersionComesFromTheFlagAndTheVersion(bool tuanjie, string version, UnityUtil.EngineVersion expected)
        {
            TJExtEnvDef.SETDEF("TUANJIE_2022_OR_NEWER", tuanjie);
            Application.unityVersion = version;
            Assert.Equal(expected, UnityUtil.GetEngineVersion());
        }
    }

    public class FirstUseSetupTests
    {
        /// <summary>
        /// Worked out on each read, so it follows the dataPath of the project the current test
        /// made.
        /// </summary>
        static string PluginFolder => Path.Combine(Application.dataPath, "quatenix.plugin");

        /// <summary>
        /// Builds an sdk folder inside the project with a WebGL template (plus its .meta) and, if
        /// asked, two editor files. It then points the SDK root action at that folder and answers
        /// false to GetScriptAssembly, which is package mode.
        /// </summary>
        static string NewPackageProject(bool withSdkFiles)
        {
            var project = EditorHost.NewProject();
            var sdk = Path.Combine(project, "sdk");
            Directory.CreateDirectory(Path.Combine(sdk, "WebGLTemplates", "TJGame"));
            File.WriteAllText(Path.Combine(sdk, "WebGLTemplates", "TJGame", "index.html"), "<html/>");
            File.WriteAllText(Path.Combine(sdk, "WebGLTemplates", "TJGame", "index.html.meta"), "meta");
            if (withSdkFiles)
            {
                Directory.CreateDirectory(Path.Combine(sdk, "editor", "Runtime", "Exclude"));
                Directory.CreateDirectory(Path.Combine(sdk, "editor", "Editor"));
                File.WriteAllText(Path.Combine(sdk, "editor", "Runtime", "Exclude", "I01_TJExclude_NeedRestore_Android~_HiddenForUnityProject.cs"), "exclude");
                File.WriteAllText(Path.Combine(sdk, "editor", "Editor", "TJMiniGame.cs"), "minigame");
            }
            EditorHost.Register(TJExtMethodDef.Method_GetTjSDKRootPath, _ => sdk);
            EditorHost.Register(TJExtMethodDef.Method_GetScriptAssembly, _ => false);
            return sdk;
        }

        [Fact]
        public void PackageModeCopiesTemplatesAndSdkFilesOnce()
        {
            var sdk = NewPackageProject(withSdkFiles: true);
            // One TjSDKEnvInit must copy the template into Assets without its .meta, make Plugins
            // under quatenix.plugin, and copy the Exclude file under its .cs name with no .meta
            // beside it.
            UnityUtil.TjSDKEnvInit();
            Assert.True(File.Exists(Path.Combine(Application.dataPath, "WebGLTemplates", "TJGame", "index.html")));
            Assert.False(File.Exists(Path.Combine(Application.dataPath, "WebGLTemplates", "TJGame", "index.html.meta")));
            Assert.True(Directory.Exists(Path.Combine(PluginFolder, "Plugins")));
            var exclude = Path.Combine(PluginFolder, "editor", "Runtime", "Exclude", "I01_TJExclude_NeedRestore_Android~_HiddenForUnityProject");
            Assert.Equal("exclude", File.ReadAllText(exclude + ".cs"));
            Assert.False(File.Exists(exclude + ".meta"));
            var miniGame = Path.Combine(PluginFolder, "editor", "Editor", "TJMiniGame.cs");
            Assert.Equal("minigame", File.ReadAllText(miniGame));

            // The second run must not copy the file back even though the target is gone, so these
            // copies happen only on first use.
            File.Delete(miniGame);
            UnityUtil.TjSDKEnvInit();
            Assert.False(File.Exists(miniGame));
        }

        [Fact]
        public void MissingSdkFilesAndTuanjieSkipTheirCopies()
        {
            // Without the editor files nothing is copied into editor/Editor, though the folder is
            // still made. With the Tuanjie flag and version set, the templates are not copied at
            // all.
            NewPackageProject(withSdkFiles: false);
            TJExtEnvDef.SETDEF("TUANJIE_2022_OR_NEWER", true);
            Application.unityVersion = "2022.3.16t1";
            UnityUtil.TjSDKEnvInit();
            Assert.False(Directory.Exists(Path.Combine(Application.dataPath, "WebGLTemplates")));
            Assert.True(Directory.Exists(Path.Combine(PluginFolder, "editor", "Editor")));
            Assert.False(File.Exists(Path.Combine(PluginFolder, "editor", "Editor", "TJMiniGame.cs")));
        }

        [Fact]
        public void AssetsModeDoesNothing()
        {
            NewPackageProject(withSdkFiles: true);
            // Answering true after NewPackageProject puts the project back in Assets mode, in
            // which TjSDKEnvInit leaves Assets empty.
            EditorHost.Register(TJExtMethodDef.Method_GetScriptAssembly, _ => true);
            UnityUtil.TjSDKEnvInit();
            Assert.Empty(Directory.GetFileSystemEntries(Application.dataPath));
        }
    }

    public class FileToolTests
    {
        /// <summary>
        /// The MD5 is written as 32 lowercase hex digits and the hash keeps digits 8 to 23, the
        /// middle 16. BuildFileMd5 hashes the file and cuts it the same way; with a length of 4 it
        /// keeps digits 8 to 11.
        /// </summary>
        [Fact]
        public void HashesTakeTheMiddleOfTheMd5()
        {
            var project = EditorHost.NewProject();
            var bytes = Encoding.UTF8.GetBytes("quatenix");
            var full = Convert.ToHexString(MD5.HashData(bytes)).ToLower();
            Assert.Equal(full.Substring(8, 16), UnityUtil.GetMd5Str(bytes));
            var file = Path.Combine(project, "data.bin");
            File.WriteAllBytes(file, bytes);
            Assert.Equal(full.Substring(8, 16), UnityUtil.BuildFileMd5(file));
            Assert.Equal(full.Substring(8, 4), UnityUtil.BuildFileMd5(file, 4));
        }

        [Fact]
        public void FoldersAreCreatedScannedCopiedAndEmptied()
        {
            var project = EditorHost.NewProject();
            var src = Path.Combine(project, "src");
            // CreateDir makes nested folders in one call. ScanDirFiles finds all three files,
            // recursing into a/b and including the .meta, and throws a plain Exception for a
            // missing folder.
            UnityUtil.CreateDir(Path.Combine(src, "a", "b"));
            File.WriteAllText(Path.Combine(src, "top.txt"), "new");
            File.WriteAllText(Path.Combine(src, "top.meta"), "meta");
            File.WriteAllText(Path.Combine(src, "a", "b", "deep.txt"), "deep");
            Assert.Equal(3, UnityUtil.ScanDirFiles(src).Count);
            Assert.Throws<Exception>(() => UnityUtil.ScanDirFiles(Path.Combine(project, "missing")));

            var dst = Path.Combine(project, "dst");
            Directory.CreateDirectory(dst);
            File.WriteAllText(Path.Combine(dst, "top.txt"), "old");
            // With overwrite false, an existing target keeps its content, files with an excluded
            // extension are skipped, and missing subfolders are made. With true, top.txt is
            // replaced.
            UnityUtil.CopyFiles(src, dst, false, new[] { ".meta" });
            Assert.Equal("old", File.ReadAllText(Path.Combine(dst, "top.txt")));
            Assert.False(File.Exists(Path.Combine(dst, "top.meta")));
            Assert.Equal("deep", File.ReadAllText(Path.Combine(dst, "a", "b", "deep.txt")));
            UnityUtil.CopyFiles(src, dst, true);
            Assert.Equal("new", File.ReadAllText(Path.Combine(dst, "top.txt")));

            // DelectDir empties the folder but keeps the folder itself.
            UnityUtil.DelectDir(dst);
            Assert.True(Directory.Exists(dst));
            Assert.Empty(Directory.GetFileSystemEntries(dst));
        }

        [Fact]
        public void ZipGameLeavesOutIgnoredFilesAndSourceCode()
        {
            var project = EditorHost.NewProject();
            var game = Path.Combine(project, "minigame");
            Directory.CreateDirectory(Path.Combine(game, "js"));
            Directory.CreateDirectory(Path.Combine(game, "Source_Code"));
            File.WriteAllText(Path.Combine(game, "game.js"), "main");
            File.WriteAllText(Path.Combine(game, "js", "lib.js"), "lib");
            // .DS_Store, .babelrc, the named ignore file and the Source_Code folder must all stay
            // out of the archive, and Source_Code is also deleted from the game folder.
            File.WriteAllText(Path.Combine(game, "js", ".DS_Store"), "");
            File.WriteAllText(Path.Combine(game, ".babelrc"), "{}");
            File.WriteAllText(Path.Combine(game, "secret.txt"), "");
            File.WriteAllText(Path.Combine(game, "Source_Code", "a.cs"), "");
            var zip = Path.Combine(project, "game.zip");
            // The text already at the zip path is not a valid archive, so OpenRead below succeeds
            // only if ZipGame replaced the file.
            File.WriteAllText(zip, "old archive");

            UnityUtil.ZipGame(zip, game, "secret.txt");
            Assert.False(Directory.Exists(Path.Combine(game, "Source_Code")));
            using (var archive = ZipFile.OpenRead(zip))
            {
                // Entry names are relative to the game folder and use forward slashes. They are
                // sorted here, so the order inside the archive is not checked.
                Assert.Equal(new[] { "game.js", "js/lib.js" }, archive.Entries.Select(e => e.FullName).OrderBy(n => n));
            }

            var missing = Path.Combine(project, "missing.zip");
            // Zipping a missing folder must log an error and leave no archive behind.
            var errors = EditorHost.CaptureErrors(() => UnityUtil.ZipGame(missing, Path.Combine(project, "nothing")));
            Assert.Contains("can not zip game", errors);
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void SymbolMapBecomesSortedJson()
        {
            var project = EditorHost.NewProject();
            var map = Path.Combine(project, "symbols.txt");
            var json = Path.Combine(project, "symbols.json");
            File.WriteAllText(map, "12:main\n3:_start\\x2e1\nno colon here\n");
            UnityUtil.preprocessSymbols(map, json);
            Assert.Equal("[\n{\"id\": 3, \"name\": \"_start\\u002e1\"},\n{\"id\": 12, \"name\": \"main\"}\n]\n", File.ReadAllText(json));

            // A non-numeric id must log an error that names the map file.
            File.WriteAllText(map, "x:bad\n");
            var errors = EditorHost.CaptureErrors(() => UnityUtil.preprocessSymbols(map, json));
            Assert.Contains(map, errors);
        }
    }

    public class ToolRunTests
    {
        [Fact]
        public void OpeningOnMacOsRevealsFilesAndOpensFolders()
        {
            var project = EditorHost.NewProject();
            var bin = Path.Combine(project, "bin");
            Directory.CreateDirectory(bin);
            var opened = Path.Combine(bin, "opened.txt");
            // A shell script named open, first on PATH, writes its arguments one per line to a
            // temp file and then moves it into place, so the polling below never reads half a
            // file. OpenMacOsFile is private and is reached by reflection.
            File.WriteAllText(Path.Combine(bin, "open"), "#!/bin/sh\nfor a in \"$@\"; do echo \"$a\"; done > \"$0.tmp\"; mv \"$0.tmp\" \"" + opened + "\"\n");
            File.SetUnixFileMode(Path.Combine(bin, "open"), UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
            var folder = Path.Combine(project, "my game");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "game.js"), "");
            var open = typeof(UnityUtil).GetMethod("OpenMacOsFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var path = Environment.GetEnvironmentVariable("PATH");
            string[] Open(string target)
            {
                File.Delete(opened);
                open.Invoke(null, new object[] { target });
                // Polls up to 100 times at 100 ms, about ten seconds, and returns no lines if the
                // file never appears.
                for (var i = 0; i < 100 && !File.Exists(opened); i++) Thread.Sleep(100);
                return File.Exists(opened) ? File.ReadAllLines(opened) : new string[0];
            }
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                // A file is opened with -R and its full path, a folder with its path alone. The
                // space in "my game" checks that the path reaches open as a single argument.
                Assert.Equal(new[] { "-R", Path.Combine(folder, "game.js") }, Open(Path.Combine(folder, "game.js")));
                Assert.Equal(new[] { folder }, Open(folder));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void RunCmdReportsProgressAndFailsOnErrorOutput()
        {
            var progress = new List<string>();
            // A line of the form #progress#value#total#text is reported through the callback, here
            // "3/10 copying", while the malformed progress line is not. With nothing on stderr the
            // result is "ok"; whatever is written to stderr becomes the result instead.
            var result = UnityUtil.RunCmd("/bin/sh", "-c \"echo '#progress#3#10#copying'; echo '#progress#bad'; echo done\"",
                null, (value, total, text) => progress.Add($"{value}/{total} {text}"));
            Assert.Equal("ok", result);
            Assert.Equal(new[] { "3/10 copying" }, progress);
            Assert.Equal("broken\n", UnityUtil.RunCmd("/bin/sh", "-c \"echo broken >&2\""));

            // 200000 bytes on stderr is more than a pipe buffer holds. The 30-second limit checks
            // that RunCmd reads stderr while the process runs instead of blocking, and the whole
            // output comes back as the result.
            var flood = Task.Run(() => UnityUtil.RunCmd("/bin/sh", "-c \"head -c 200000 /dev/zero | tr '\\0' x >&2; echo done\""));
            Assert.True(flood.Wait(TimeSpan.FromSeconds(30)), "RunCmd hung on a full error pipe");
            Assert.Equal(new string('x', 200000), flood.Result);
        }

        [Fact]
        public void CompressBrotliRoundTripsThroughTheSdkTool()
        {
            // compressBrotli writes name.br into the target folder, and with decompress set it
            // strips the .br. The 16-character phrase repeated 200 times makes 3200 characters,
            // which must shrink and then come back unchanged.
            var project = EditorHost.NewProject();
            var source = Path.Combine(project, "wasm.data");
            var text = string.Concat(Enumerable.Repeat("quatenix brotli ", 200));
            File.WriteAllText(source, text);
            var packed = Path.Combine(project, "packed");
            Directory.CreateDirectory(packed);
            Assert.True(UnityUtil.compressBrotli(source, packed));
            Assert.True(new FileInfo(Path.Combine(packed, "wasm.data.br")).Length < text.Length);

            var unpacked = Path.Combine(project, "unpacked");
            Directory.CreateDirectory(unpacked);
            Assert.True(UnityUtil.compressBrotli(Path.Combine(packed, "wasm.data.br"), unpacked, decompress: true));
            Assert.Equal(text, File.ReadAllText(Path.Combine(unpacked, "wasm.data")));
        }
    }
}
