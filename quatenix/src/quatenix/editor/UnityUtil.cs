/*
 * Editor-side helpers for exporting a project: they detect the engine flavour and SDK mode, copy
 * WebGL templates and helper scripts from the SDK root into Assets, and load or create the cached
 * TJEditorScriptObject settings asset. GetEditorConf calls TjSDKEnvInit on every lookup, so asking
 * for the settings also prepares the project folders. External tools run through CreateCmdProcess
 * and RunCmd, which send stdout to the log or to a progress callback. compressBrotli picks a
 * brotli executable and counts the run as a success only when RunCmd returns "ok". Other helpers
 * turn a wasm symbol map into JSON, zip a build folder and fold CompileOptions into BuildOptions,
 * while many members just forward to handlers looked up through TJExtEnvDef.GOTO and cast the
 * object they return.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Diagnostics;
using System.IO.Compression;
using LitJson;
using UnityEditor;
using UnityEngine;
using Debug = UnityEngine.Debug;
using System.Text.RegularExpressions;
using Application = UnityEngine.Application;

namespace quatenix.editor
{
    /// <summary>
    /// Every member is static, and the only state shared between calls is the settings-asset cache.
    /// </summary>
    public class UnityUtil
    {
        // 是否为mac系统
        private static bool IsMacOS()
        {
            // This is an ordinal, case-sensitive substring test on the OS description the engine
            // reports, so any text containing "Mac" counts.
            return SystemInfo.operatingSystem.IndexOf("Mac", StringComparison.Ordinal) != -1;
        }

        // 是否为windows系统
        private static bool IsWindows()
        {
            return SystemInfo.operatingSystem.IndexOf("Windows", StringComparison.Ordinal) != -1;
        }

        // 打开文件(macos)
        private static void OpenMacOsFile(string filePath)
        {
            // 将处理后的"文件"传给达尔文
            var isDir = false;
            // Backslashes become forward slashes before the existence check, so a Windows-style
            // separator still finds the folder.
            var path = filePath.Replace("\\", "/");
            if (Directory.Exists(path))
            {
                isDir = true;
            }

            // Quotes wrap the path so that spaces survive argument splitting, and a path that is
            // already quoted is not quoted twice; /tmp/My Build/a.zip becomes "/tmp/My
            // Build/a.zip".
            if (!path.StartsWith("\""))
            {
                path = "\"" + path;
            }

            if (!path.EndsWith("\""))
            {
                path += "\"";
            }

            // For a file, -R reveals it selected in its folder, giving an argument such as -R
            // "/tmp/My Build/a.zip". For a directory no flag is passed, so the folder itself
            // opens.
            var revealFlag = !isDir ? "-R " : "";
            var arg = revealFlag + path;

            try
            {
                Process.Start("open", arg);
            }
            catch (Win32Exception)
            {
                // 打开程序无法启动时不做处理
            }
        }

        // 打开文件(windows)
        private static void OpenWindowsFile(string filePath)
        {
            var isDir = false;
            // Forward slashes become backslashes because explorer.exe expects Windows separators
            // in its switches.
            var path = filePath.Replace("/", "\\");
            if (Directory.Exists(path))
            {
                isDir = true;
            }

            try
            {
                // "/root," opens a folder as the window's root, while "/select," opens the parent
                // folder and highlights the file; C:\out\a.zip gives /select,C:\out\a.zip.
                Process.Start("explorer.exe", (isDir ? "/root," : "/select,") + path);
            }
            catch (Win32Exception)
            {
                // 打开程序无法启动时不做处理
            }
        }

        /// <summary>
        /// 生成字节数组的 md5
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string GetMd5Str(byte[] bytes)
        {
            // Hex-encodes only hash bytes 4..11, giving a 16-character lowercase string.
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(bytes),
                4, 8).Replace("-", "").ToLower();
        }

        // 截取文件md5值(长度)
        public static string BuildFileMd5(string filename, int length = 16)
        {
            string md5 = null;
            try
            {
                var fileStream = File.OpenRead(filename);
                // Hash bytes 4..11 are hex characters 8..23, so with the default length of 16 this
                // returns the same string GetMd5Str gives for the same content.
                md5 = BitConverter.ToString(MD5.Create().ComputeHash(fileStream)).Replace("-", "").ToLower();
                fileStream.Close();
            }
            catch (Exception e)
            {
                // Errors such as a missing or locked file are only logged, so the caller sees null
                // rather than an exception.
                Debug.LogError(e);
            }

            // If hashing failed, md5 is still null and so is the result. Otherwise it takes
            // characters from offset 8 of the 32-character hex string, so length must be at most
            // 24.
            return md5?.Substring(8, length);
        }

        /// <summary>
        /// A missing folder is a no-op. Top-level files are deleted one by one and subfolders
        /// recursively.
        /// </summary>
        public static void DelectDir(string directoryPath) //文件夹路径
        {
            if (!Directory.Exists(directoryPath))
            {
                return;
            }

            try
            {
                var d = new DirectoryInfo(directoryPath);
                var fileSystemInfos = d.GetFileSystemInfos();
                foreach (var fsi in fileSystemInfos)
                {
                    if (fsi is DirectoryInfo)
                    {
                        var directoryInfo = new DirectoryInfo(fsi.FullName);
                        // Empties the folder but keeps directoryPath itself.
                        directoryInfo.Delete(true); //子文件夹
                    }
                    else
                    {
                        File.Delete(fsi.FullName);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // 自动复制 WEBGL导出模板
        public static void CopyWebGLTemplateIfNotExists()
        {
            // The copy runs for Unity and TuanjieBeta and is skipped only for Tuanjie.
            if (GetEngineVersion() != EngineVersion.Tuanjie)
            {
                var dstPath = Path.Combine(Application.dataPath, "WebGLTemplates");
                //判断文件夹是否存在
                if (!Directory.Exists(dstPath))
                {
                    Directory.CreateDirectory(dstPath);
                }

                var tjSDKRootPath = GetTjSDKRootPath();
                var srcPath = Path.Combine(tjSDKRootPath, "WebGLTemplates");
                var ignore = new string[] { ".meta" };
                // Overwrite is on and .meta files are skipped at every depth, so template files
                // already in Assets/WebGLTemplates are replaced on each call. The destination was
                // created above because CopyFiles does not create its top-level target.
                UnityUtil.CopyFiles(srcPath, dstPath, true, ignore);
            }
        }

        // tjsdk运行环境自动配置
        public static void TjSDKEnvInit()
        {
            // In Assets mode nothing is copied, not even the WebGL templates.
            if (GetSDKMode() != SDKMode.Package)
            {
                return;
            }

            CopyWebGLTemplateIfNotExists();
            var assetPath = Path.Combine(Application.dataPath, "quatenix.plugin");
            // Runs only once per project: an existing Assets/quatenix.plugin folder skips all
            // copying.
            if (Directory.Exists(assetPath))
            {
                return;
            }

            //复制包中文件到 Assets/quatenix.plugin 下
            CreateDir(assetPath);
            CreateDir(Path.Combine(assetPath, "Plugins"));
            var targetDir = Path.Combine(assetPath, "editor", "Runtime", "Exclude");
            CreateDir(targetDir);
            var targetFilePath = targetDir + "/" + "I01_TJExclude_NeedRestore_Android~_HiddenForUnityProject.cs";
            // Each helper file is copied only when it is absent in the project and present under
            // the SDK root; a missing source is skipped without a message.
            if (!File.Exists(targetFilePath))
            {
                var sourcePath = Path.Combine(GetTjSDKRootPath(), "editor", "Runtime", "Exclude", "I01_TJExclude_NeedRestore_Android~_HiddenForUnityProject.cs");
                if (File.Exists(sourcePath))
                {
                    File.Copy(sourcePath, targetFilePath);
                }
            }
            var editorDir = Path.Combine(assetPath, "editor");
            CreateDir(editorDir);
            var editorScriptDir = Path.Combine(editorDir, "Editor");
            CreateDir(editorScriptDir);
            // TJMiniGame.cs goes into a folder named Editor, which the engine compiles only into
            // the editor assembly.
            var miniGameScriptPath = Path.Combine(editorScriptDir, "TJMiniGame.cs");
            if (!File.Exists(miniGameScriptPath))
            {
                var miniGameScriptSource = Path.Combine(GetTjSDKRootPath(), "editor", "Editor", "TJMiniGame.cs");
                if (File.Exists(miniGameScriptSource))
                {
                    File.Copy(miniGameScriptSource, miniGameScriptPath);
                }
            }

            // Refresh so the editor imports the files just copied.
            AssetDatabase.Refresh();
        }

        public static EngineVersion GetEngineVersion()
        {
            // Without the TUANJIE_2022_OR_NEWER define the engine counts as plain Unity, and the
            // version string is not examined.
            if (!TJExtEnvDef.GETDEF("TUANJIE_2022_OR_NEWER"))
            {
                return EngineVersion.Unity;
            }

            // Matches versions such as 2022.3.2t1, and only single digits in each part; a match
            // means TuanjieBeta, anything else means Tuanjie.
            string pattern = @"^202\d{1}\.\d{1}\.\d{1}t\d{1}$";
            if (!Regex.IsMatch(Application.unityVersion, pattern))
            {
                return EngineVersion.Tuanjie;
            }

            return EngineVersion.TuanjieBeta;
        }

        #region 文件操作

        // 创建文件夹(" Assets/..."开头)
        public static void CreateDir(string srcPath)
        {
            // An existing path ends the recursion, so only the missing levels are created, from
            // the top down.
            if (Directory.Exists(srcPath)) return;
            // Creates parents first by recursion; this stops once an existing ancestor is found.
            CreateDir(new DirectoryInfo(srcPath).Parent.ToString());
            Directory.CreateDirectory(srcPath);
        }

        /// <summary>
        /// 扫描所有文件
        /// </summary>
        /// <param name="dir"></param>
        /// <returns></returns>
        public static List<string> ScanDirFiles(string dir)
        {
            // A missing directory throws instead of giving an empty list, while an existing empty
            // directory gives an empty list.
            if (!Directory.Exists(dir))
            {
                throw new Exception("ScanDirFiles:" + dir + " 目录不存在");
            }

            var fileList = new List<string>();
            GetAllFiles(dir, fileList);
            // The list holds full paths of files only; each subfolder's files are added where that
            // folder is met during the walk, and folders themselves never appear.
            return fileList;
        }

        /// <summary>
        /// This appends into the caller's list rather than returning a new one, so the recursion
        /// fills a single shared list.
        /// </summary>
        private static void GetAllFiles(string directoryPath, List<string> fileList)
        {
            var directoryInfo = new DirectoryInfo(directoryPath);
            var fileSystemInfos = directoryInfo.GetFileSystemInfos();
            foreach (var fsi in fileSystemInfos)
            {
                if (fsi is DirectoryInfo)
                {
                    GetAllFiles(fsi.FullName, fileList);
                }
                else
                {
                    fileList.Add(fsi.FullName);
                }
            }
        }

        /// <summary>
        /// Static cache from config name to loaded asset, shared by all callers of GetEditorConf.
        /// </summary>
        private static Dictionary<string, TJEditorScriptObject> editorScriptObjectMap = new Dictionary<string, TJEditorScriptObject>();

        /// <summary>
        /// configName is only the cache key, so a later call with the same name but a different
        /// configPath returns the cached asset unless force is true.
        /// </summary>
        public static TJEditorScriptObject GetEditorConf(string configName, string configPath, bool force = false)
        {
            // Runs the environment setup on every call, including cache hits.
            TjSDKEnvInit();
            // Cached per configName; force reloads from configPath and replaces the cache entry.
            if (!force && editorScriptObjectMap.TryGetValue(configName, out var value))
            {
                return value;
            }
            else
            {
                // LoadAssetAtPath also returns null when the asset at configPath is of another
                // type, so that file is deleted and replaced as well.
                value =  (TJEditorScriptObject)AssetDatabase.LoadAssetAtPath(configPath, typeof(TJEditorScriptObject));

                // A missing or unloadable asset is replaced by a fresh default one at the same
                // path, and any file already there is deleted first.
                if (value == null)
                {
                    // 配置文件不存在,重新创建
                    // 删除旧文件
                    if (File.Exists(configPath))
                        File.Delete(configPath);
                    // 创建目录
                    if (!Directory.Exists(Path.GetDirectoryName(configPath)))
                        Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                    // 创建配置对象
                    var obj = ScriptableObject.CreateInstance<TJEditorScriptObject>();
                    AssetDatabase.CreateAsset(obj, configPath);
                    
                    // The object that is cached and returned is the one read back from the asset
                    // database at configPath.
                    value = (TJEditorScriptObject)AssetDatabase.LoadAssetAtPath(configPath, typeof(TJEditorScriptObject));
                }

                editorScriptObjectMap[configName] = value;

                return editorScriptObjectMap[configName];
            }
        }

        /// <summary>
        /// Blocks the calling thread until the child closes standard output. Returns "ok" on
        /// success, the stderr text when any was written, or the exception text when starting or
        /// reading fails; the exit code is never checked.
        /// </summary>
        public static string RunCmd(string cmd, string args, string workdir = null, 
            Action<int, int, string> progressUpdate = null)
        {
            Debug.Log("Run Cmd :" + cmd + "\n" + "Cmd Args :" + args);
            try
            {
                using var process = CreateCmdProcess(cmd, args, workdir);
                // Standard error is read in the background while standard output is read here, so
                // a child that fills the error pipe first does not block both sides.
                var errorRead = process.StandardError.ReadToEndAsync();
                while (!process.StandardOutput.EndOfStream)
                {
                    var line = process.StandardOutput.ReadLine();
                    // Lines that do not start with "#progress" go to the console log unchanged.
                    if (line.StartsWith("#progress"))
                    {
                        // Expected progress line: "#progress#value#total#text". Splitting
                        // "#progress#3#10#x" gives ["", "progress", "3", "10", "x"], so fields
                        // 2..4 are used.
                        var p = line.Split('#');
                        // A progress line with too few fields is logged as an error and skipped,
                        // and reading continues.
                        if (p.Length < 5)
                        {
                            Debug.LogError(line+"数据格式错误");
                            continue;
                        }
                        // Without a callback, progress lines are checked for field count only and
                        // then dropped.
                        if (progressUpdate != null)
                        {
                            // A failed parse of the current value also gives 0, so
                            // "#progress#x#10#copy" reports (0, 10, "copy"). Split also cuts text
                            // at any further #: "#progress#3#10#a#b" passes only "a".
                            int.TryParse(p[2], out var value);
                            // A failed parse of the total gives 0.
                            int.TryParse(p[3], out var total);
                            progressUpdate.Invoke(value, total, p[4]);
                        }
                    }
                    else
                    {
                        Debug.Log(line);
                    }
                }
                    

                // Reached once stdout has ended; Result waits for the background stderr read to
                // finish.
                var error = errorRead.Result;
                // Any stderr text counts as failure, even if the exit code is zero; the error text
                // is returned in place of "ok".
                if (!string.IsNullOrEmpty(error))
                {
                    Debug.LogError(error);
                    return error;
                }

                // Close runs only on the success path; on the others the using declaration still
                // disposes the process.
                process.Close();
                return "ok";
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
                return e.ToString();
            }
        }

        public static Process CreateCmdProcess(string cmd, string args, string workdir = null)
        {
            // UseShellExecute must be false for stream redirection. Because every stream is
            // redirected, the caller must drain stdout and stderr, as RunCmd does, or the child
            // can stall on a full pipe. Nothing in this class writes to stdin.
            var pStartInfo = new ProcessStartInfo();
            pStartInfo.FileName = cmd;
            pStartInfo.Arguments = args;
            pStartInfo.CreateNoWindow = true;
            pStartInfo.UseShellExecute = false;
            pStartInfo.RedirectStandardError = true;
            pStartInfo.RedirectStandardInput = true;
            pStartInfo.RedirectStandardOutput = true;
            // Both output streams are decoded as UTF-8, so the child tool must write UTF-8 for
            // non-ASCII text to read correctly.
            pStartInfo.StandardErrorEncoding = Encoding.UTF8;
            pStartInfo.StandardOutputEncoding = Encoding.UTF8;
            if (!string.IsNullOrEmpty(workdir))
            {
                // A null or empty workdir leaves the working directory unset, so the child
                // inherits the editor's.
                pStartInfo.WorkingDirectory = workdir;
            }
            return Process.Start(pStartInfo);
        }

        private static string EscapeHexSequences(string input)
        {
            string pattern = @"\\x(?<value>[0-9a-fA-F]{2})";
            return Regex.Replace(input, pattern, @"\u00${value}");
        }

        /// <summary>
        /// Reads "id:name" lines from symbolMapFile and writes a JSON array of id and name objects
        /// to exportSymbolJsonPath. Failures are logged, not thrown, so the caller gets no failure
        /// signal.
        /// </summary>
        public static void preprocessSymbols(string symbolMapFile, string exportSymbolJsonPath)
        {
            try
            {
                using var file = new StreamReader(symbolMapFile);
                Dictionary<int, string> symbolDict = new Dictionary<int, string>();
                string line;
                while ((line = file.ReadLine()) != null)
                {
                    int colonIndex = line.IndexOf(':');
                    // Lines without a colon are skipped. The name is everything after the first
                    // colon, so "12:a:b" gives id 12 and name "a:b".
                    if (colonIndex >= 0)
                    {
                        // A non-numeric id throws and aborts the whole conversion; a duplicate id
                        // also throws, from Dictionary.Add.
                        int id = int.Parse(line.Substring(0, colonIndex));
                        string name = line.Substring(colonIndex + 1);
                        symbolDict.Add(id, name);
                    }
                }

                List<KeyValuePair<int, string>> sortedDict = symbolDict.ToList();
                // Entries are written in ascending id order, whatever the order of the input file.
                sortedDict.Sort((pair1, pair2) => pair1.Key.CompareTo(pair2.Key));
                using StreamWriter writer = new StreamWriter(exportSymbolJsonPath);
                // The output looks like [\n{"id": 3, "name": "x"},\n{"id": 7, "name": "y"}\n]\n,
                // and input with no usable lines gives [\n]\n.
                writer.Write("[");
                var firstItem = true;
                foreach (var pair in sortedDict)
                {
                    // Names are not otherwise JSON-escaped; only \x sequences are rewritten.
                    writer.Write(string.Format("{0}{{\"id\": {1}, \"name\": \"{2}\"}}", firstItem ? "\n" : ",\n",
                    pair.Key, EscapeHexSequences(pair.Value)));
                    firstItem = false;
                }

                writer.Write("\n]\n");
                file.Close();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("将wasm符号库文件({0})转换成({1})发生错误:{2}", symbolMapFile, exportSymbolJsonPath, e));
            }
        }
        
        /// <summary>
        /// quality goes as text straight into the level flag, so "11" gives -11. The result is true
        /// only when RunCmd returns "ok", so any stderr output from brotli counts as a failure.
        /// </summary>
        public static bool compressBrotli(string sourcePath, string destinationPath, string quality = "11",
            bool decompress = false)
        {
            string brotliTool;
            // With INTERNAL_PLUGIN the SDK copy is only the fallback; it is replaced by the
            // editor's bundled tool when a Tuanjie or Unity 2022 define is set. The .exe suffix is
            // added only in the Windows editor.
            if (TJExtEnvDef.GETDEF("INTERNAL_PLUGIN"))
            {
                brotliTool = Path.Combine(GetTjSDKRootPath(), "Tools",
                    "brotli" + (Application.platform == RuntimePlatform.WindowsEditor ? ".exe" : ""));
                // check if using tuanjie or unity now
                if (TJExtEnvDef.GETDEF("TUANJIE_2022_OR_NEWER"))
                {
                    // BaseDirectory is the folder the editor process loaded from, and the bundled
                    // tool path is built under it.
                    brotliTool = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Tuanjie", "Data", "BuildTools", "Win64",
                        "brotli" + (Application.platform == RuntimePlatform.WindowsEditor ? ".exe" : ""));
                }
                else if (TJExtEnvDef.GETDEF("UNITY_2022_OR_NEWER"))
                {
                    brotliTool = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data", "PlaybackEngines",
                        "WebGLSupport", "BuildTools", "Win64",
                        "brotli" + (Application.platform == RuntimePlatform.WindowsEditor ? ".exe" : ""));
                }
            }
            else
            {
                // Without INTERNAL_PLUGIN the tool always comes from the SDK's Tools folder.
                brotliTool = TJExtEnvDef.GETDEF("UNITY_2021_OR_NEWER")
                    ? Path.Combine(GetTjSDKRootPath(), "Tools",
                        "brotli" + (Application.platform == RuntimePlatform.WindowsEditor ? ".exe" : ""))
                    : Path.Combine(GetTjSDKRootPath(), "Tools",
                        "brotli" + (Application.platform == RuntimePlatform.WindowsEditor ? ".exe" : ""));
            }

            // Example with defaults: -f -11 "src" -o "dst/". When decompressing, the quality value
            // is ignored.
            var args = $"{(decompress ? "-d" : $"-f -{quality}")} \"{sourcePath}\" -o \"{destinationPath}/\"";
            return RunCmd(brotliTool, args, null) == "ok";
        }

        // 拷贝文件夹
        public static void CopyFiles(string sourceDirectory, string targetDirectory, bool overwrite = false,
            string[] ignoreExtensions = null)
        {
            // Recursively mirrors sourceDirectory into targetDirectory, which must already exist
            // because only subfolders are created here. With overwrite false, an existing file is
            // left untouched.
            foreach (var filePath in Directory.GetFiles(sourceDirectory))
            {
                var fileName = Path.GetFileName(filePath);
                // Extensions are matched exactly, including the dot, e.g. ".meta".
                if (ignoreExtensions != null && ignoreExtensions.Contains(Path.GetExtension(fileName)))
                {
                    continue;
                }

                var targetFile = Path.Combine(targetDirectory, fileName);
                if (File.Exists(targetFile))
                {
                    if (!overwrite)
                    {
                        continue;
                    }

                    // Overwrite is done by deleting first, because File.Copy without the overwrite
                    // flag throws when the target exists.
                    File.Delete(targetFile);
                }

                File.Copy(filePath, targetFile);
            }

            foreach (var directoryPath in Directory.GetDirectories(sourceDirectory))
            {
                var directoryName = Path.GetFileName(directoryPath);
                var newTargetDirectory = Path.Combine(targetDirectory, directoryName);

                // Subfolders are created even when every file in them is ignored, so the folder
                // tree is always copied.
                if (!Directory.Exists(newTargetDirectory))
                {
                    Directory.CreateDirectory(newTargetDirectory);
                }

                CopyFiles(directoryPath, newTargetDirectory, overwrite, ignoreExtensions);
            }
        }

        // 压缩构建产物
        public static void ZipGame(string zippedFileName, string folderToZip, string ignoreFile = "")
        {
            // check folderToZip exists
            if (!Directory.Exists(folderToZip))
            {
                // Logs and returns rather than throwing, so callers cannot tell a skipped zip from
                // a written one.
                Debug.LogError("can not zip game,because folder " + folderToZip + " not exists! Please Build fisrt!");
                return;
            }

            // ZipArchiveMode.Create needs a fresh file, so an old archive is removed first.
            if (File.Exists(zippedFileName))
            {
                File.Delete(zippedFileName);
            }

            // Disposing the archive at the end of the using block writes the zip's central
            // directory; the file is complete only after that.
            using (var zipArchive = ZipFile.Open(zippedFileName, ZipArchiveMode.Create))
            {
                AddFolderToZip(zipArchive, folderToZip, ignoreFile);
            }
        }

        /// <summary>
        /// Entry names are relative to folderPath, so the folder itself is not a top-level entry;
        /// folderPath/js/a.js becomes js/a.js. An empty ignore adds no extra name.
        /// </summary>
        private static void AddFolderToZip(ZipArchive zipArchive, string folderPath, string ignore = null)
        {
            // Deletes the Source_Code folder from disk, not only from the archive.
            var sourceCodeFolder = Path.Combine(folderPath, "Source_Code");
            if (Directory.Exists(sourceCodeFolder))
            {
                Directory.Delete(sourceCodeFolder, true);
            }

            // Names are compared with ==, so matching is exact and case-sensitive, and .DS_Store
            // and .babelrc are always skipped.
            var ignoreFiles = new List<string> { ".DS_Store", ".babelrc" };

            if (!string.IsNullOrEmpty(ignore))
            {
                ignoreFiles.Add(ignore);
            }

            var ignoreArray = ignoreFiles.ToArray();

            // Only files are enumerated, so empty folders get no entry in the archive.
            var files = Directory.GetFiles(folderPath, "*.*", SearchOption.AllDirectories);
            foreach (var file in files)
            {
                // Ignore entries match file names only, at any depth.
                if (!Array.Exists(ignoreArray, element => element == Path.GetFileName(file)))
                {
                    // Forward slashes keep entry paths portable across platforms.
                    var entryName = Path.GetRelativePath(folderPath, file).Replace("\\", "/");
                    zipArchive.CreateEntryFromFile(file, entryName);
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts from None and ORs in one flag per enabled option; DevelopBuild plus
        /// ScriptDebugging gives Development | AllowDebugging. The result ignores the stored
        /// buildOptions field.
        /// </summary>
        public static BuildOptions GetBuildOptions(TJEditorScriptObject config)
        {
            var buildOptions = BuildOptions.None;
            if (config.CompileOptions.DevelopBuild)
                buildOptions |= BuildOptions.Development;
            if (config.CompileOptions.AutoProfile)
                buildOptions |= BuildOptions.ConnectWithProfiler;
            if (config.CompileOptions.ScriptDebugging)
                buildOptions |= BuildOptions.AllowDebugging;
            if (config.CompileOptions.ScriptOnly)
                buildOptions |= BuildOptions.BuildScriptsOnly;
            // CleanBuildCache is added only when the Tuanjie flag is set.
            if (TJExtEnvDef.GETDEF("TUANJIE_2022_OR_NEWER") && config.CompileOptions.CleanBuild)
                buildOptions |= BuildOptions.CleanBuildCache;
            return buildOptions;
        }

        /// <summary>
        /// This and the wrappers below forward to the handler registered under a TJExtMethodDef key
        /// and cast the object it returns. The bool and int casts throw on a null result, while the
        /// string casts pass null through.
        /// </summary>
        public static bool UseIL2CPP()
        {
            return (bool)TJExtEnvDef.GOTO(TJExtMethodDef.Method_UseIL2CPP);
        }

        /// <summary>
        /// Root folder for the templates, helper scripts and brotli tool used above; a null result
        /// makes Path.Combine throw in those callers.
        /// </summary>
        public static string GetTjSDKRootPath()
        {
            return (string)TJExtEnvDef.GOTO(TJExtMethodDef.Method_GetTjSDKRootPath);
        }

        /// <summary>
        /// Only Package mode makes TjSDKEnvInit copy anything.
        /// </summary>
        public enum SDKMode
        {
            Assets,
            Package
        }

        public static SDKMode GetSDKMode()
        {
            // A false result from the registered action means package mode; a missing action
            // returns null and this cast throws.
            if (!(bool)TJExtEnvDef.GOTO(TJExtMethodDef.Method_GetScriptAssembly))
            {
                return SDKMode.Package;
            }
            return SDKMode.Assets;
        }

        /// <summary>
        /// Unity means the Tuanjie define is off; TuanjieBeta and Tuanjie are told apart by the
        /// version pattern in GetEngineVersion.
        /// </summary>
        public enum EngineVersion
        {
            Unity,
            TuanjieBeta,
            Tuanjie
        }
        
        /// <summary>
        /// The handler's return value is discarded, so only its side effects matter.
        /// </summary>
        public static void InitExportPlayerSetting()
        {
            TJExtEnvDef.GOTO(TJExtMethodDef.Method_InitExportPlayerSetting);
        }

        public static void CheckBuildTarget()
        {
            TJExtEnvDef.GOTO(TJExtMethodDef.Method_CheckBuildTarget);
        }

        /// <summary>
        /// The settings asset is passed through as the handler's only argument.
        /// </summary>
        public static void UpdateGraphicAPI(TJEditorScriptObject config)
        {
            TJExtEnvDef.GOTO(TJExtMethodDef.Method_UpdateGraphicAPI, config);
        }

        public static bool ExceptionSupportIsNone()
        {
            return (bool)TJExtEnvDef.GOTO(TJExtMethodDef.Method_ExceptionSupportIsNone);
        }

        /// <summary>
        /// Returns the handler's int unchanged; this class gives its values no meaning.
        /// </summary>
        public static int PerformBuild(TJEditorScriptObject config)
        {
            // Throws if no build action is registered, because null cannot be unboxed to int.
            return (int)TJExtEnvDef.GOTO(TJExtMethodDef.Method_PerformBuild, config);
        }

        /// <summary>
        /// The bundle path is passed as the handler's only argument.
        /// </summary>
        public static bool UploadInstantGameAssets(string firstBundlePath)
        {
            return (bool)TJExtEnvDef.GOTO(TJExtMethodDef.Method_UploadInstantGameAssets, firstBundlePath);
        }

        public static bool RunBabel(string targetPath)
        {
            return (bool)TJExtEnvDef.GOTO(TJExtMethodDef.Method_RunBabel, targetPath);
        }

        /// <summary>
        /// Returns whatever string the handler gives, including null.
        /// </summary>
        public static string GetInstantGameAutoStreamingCDN()
        {
            return (string)TJExtEnvDef.GOTO(TJExtMethodDef.Method_GetInstantGameAutoStreamingCDN);
        }
    }
}
