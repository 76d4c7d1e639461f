/*
 * Gives each extension-plugin action a string key shared by the code that registers it with
 * TJExtEnvDef.RegisterAction and the code that looks it up. The example registers two keys, each
 * with a lambda that ignores its argument: one returns the SDK folder path, the other returns
 * false.
 */
namespace quatenix.editor
{
    /// <summary>
    /// 扩展插件行为的状态控制字, 由扩展插件以 TJExtEnvDef.RegisterAction 注册, 由 UnityUtil 以 TJExtEnvDef.GOTO 调用
    /// </summary>
    public class TJExtMethodDef
    {
        public const string Method_UseIL2CPP = "UseIL2CPP";
        public const string Method_GetTjSDKRootPath = "GetTjSDKRootPath";
        public const string Method_GetScriptAssembly = "GetScriptAssembly";
        public const string Method_InitExportPlayerSetting = "InitExportPlayerSetting";
        public const string Method_CheckBuildTarget = "CheckBuildTarget";
        public const string Method_UpdateGraphicAPI = "UpdateGraphicAPI";
        public const string Method_ExceptionSupportIsNone = "ExceptionSupportIsNone";
        public const string Method_PerformBuild = "PerformBuild";
        public const string Method_UploadInstantGameAssets = "UploadInstantGameAssets";
        public const string Method_RunBabel = "RunBabel";
        public const string Method_GetInstantGameAutoStreamingCDN = "GetInstantGameAutoStreamingCDN";
    }
}
