// The example: plays the editor's and the extension plug-in's part (project folder, engine flags,
// registered actions, the SDK root from stubs/sdk), then uses the editor-side tools; then plays
// the game's and the mini-game host's part and makes requests through WXSDKManagerHandler.
using System;
using System.IO;
using MiniGame;
using quatenix.editor;
using UnityEngine;
using WeChatWASM;

// A fresh project folder under the temp directory, deleted with its contents first so that files
// from an earlier run do not carry over.
var project = Path.Combine(Path.GetTempPath(), "quatenix-example");
if (Directory.Exists(project)) Directory.Delete(project, true);
Directory.CreateDirectory(Path.Combine(project, "Assets"));
// The relative "Assets/TJ-Config" paths below resolve against this directory, so it must be set
// before GetEditorConf and ReadAllText run.
Environment.CurrentDirectory = project;
Application.dataPath = Path.Combine(project, "Assets");

TJExtEnvDef.SETDEF("TUANJIE_2022_OR_NEWER", false);
TJExtEnvDef.SETDEF("UNITY_2021_OR_NEWER", true);
TJExtEnvDef.SETDEF("UNITY_2022_OR_NEWER", true);
TJExtEnvDef.SETDEF("INTERNAL_PLUGIN", false);
var sdkRoot = Path.Combine(AppContext.BaseDirectory, "sdk");
// Both registered actions ignore their argument. The SDK root is the sdk folder beside the built
// program.
TJExtEnvDef.RegisterAction(TJExtMethodDef.Method_GetTjSDKRootPath, _ => sdkRoot);
TJExtEnvDef.RegisterAction(TJExtMethodDef.Method_GetScriptAssembly, _ => false);

Console.WriteLine("== editor settings (package mode: first-use setup runs)");
var conf = UnityUtil.GetEditorConf("TJEditorScriptObject", "Assets/TJ-Config/TJEditorScriptObject.asset");
conf.CompileOptions.DevelopBuild = true;
conf.CompileOptions.ScriptDebugging = true;
// Substring(0, 60) needs the written asset to be at least 60 characters long; a shorter file
// throws ArgumentOutOfRangeException.
Console.WriteLine("asset: " + File.ReadAllText("Assets/TJ-Config/TJEditorScriptObject.asset").Substring(0, 60) + "...");
Console.WriteLine("build options: " + UnityUtil.GetBuildOptions(conf));
Console.WriteLine("engine: " + UnityUtil.GetEngineVersion());
Console.WriteLine("Assets: " + string.Join(", ", Directory.GetFileSystemEntries(Application.dataPath)));

Console.WriteLine("== zip, hash, symbols, brotli");
var game = Path.Combine(project, "minigame");
Directory.CreateDirectory(game);
File.WriteAllText(Path.Combine(game, "game.js"), "console.log('game');\n");
File.WriteAllText(Path.Combine(game, ".babelrc"), "{}");
UnityUtil.ZipGame(Path.Combine(project, "minigame.zip"), game);
Console.WriteLine("zip: " + new FileInfo(Path.Combine(project, "minigame.zip")).Length + " bytes");
Console.WriteLine("md5 of game.js: " + UnityUtil.BuildFileMd5(Path.Combine(game, "game.js")));
// Each line is an index, a colon and a name. The doubled backslash writes a literal backslash
// sequence into the second name in the file.
File.WriteAllText(Path.Combine(project, "symbols.txt"), "2:_main\n1:_start\\x2e0\n");
UnityUtil.preprocessSymbols(Path.Combine(project, "symbols.txt"), Path.Combine(project, "symbols.json"));
Console.Write("symbols: " + File.ReadAllText(Path.Combine(project, "symbols.json")));
// 500 copies of the 14-character phrase give 7000 bytes of repetitive text, so the Brotli size
// printed next is expected to be far smaller.
File.WriteAllText(Path.Combine(game, "data.txt"), string.Concat(System.Linq.Enumerable.Repeat("minigame data ", 500)));
// The next line reads the output from project/data.txt.br, so it relies on compressBrotli writing
// there; ok is printed as returned.
var ok = UnityUtil.compressBrotli(Path.Combine(game, "data.txt"), project);
Console.WriteLine("brotli: " + ok + ", " + new FileInfo(Path.Combine(game, "data.txt")).Length + " -> "
    + new FileInfo(Path.Combine(project, "data.txt.br")).Length + " bytes");

Console.WriteLine("== game side: requests through the mini-game host stand-in");
// This is set before Instance is read, because the handler's messages say Instance exists only in
// play mode.
Application.isPlaying = true;
// Start points the handler's native imports at the host library and registers the request
// callback, so it must run before the first request.
MiniGameHost.Start();
var handler = WXSDKManagerHandler.Instance;
handler.AddCard(new AddCardOption
{
    success = res => Console.WriteLine("AddCard success: " + res.GetType().Name),
    complete = res => Console.WriteLine("AddCard complete"),
});
handler.GetBatteryInfo(new GetBatteryInfoOption
{
    success = res => Console.WriteLine("GetBatteryInfo success: " + res.GetType().Name),
    complete = res => Console.WriteLine("GetBatteryInfo complete"),
});
handler.OpenBluetoothAdapter(new OpenBluetoothAdapterOption { success = res => Console.WriteLine("OpenBluetoothAdapter success: " + res.GetType().Name) });
handler.ShowToast(new ShowToastOption { complete = res => Console.WriteLine("ShowToast complete") });
handler.GetNetworkType(new GetNetworkTypeOption { success = res => Console.WriteLine("GetNetworkType success: " + res.GetType().Name) });
Console.WriteLine("plugin cache: " + WXSDKManagerHandler.PluginCachePath);
// Requests holds one entry per request in arrival order, five here, each with the conf text the
// host received.
foreach (var request in MiniGameHost.Requests)
{
    Console.WriteLine($"host received {request.api} id={request.callbackId} conf={request.conf}");
}
