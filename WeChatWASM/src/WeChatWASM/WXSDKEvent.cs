/*
 * Names the three reply types a host reply can carry and gives the rest of the code ways to reach
 * them. CommonWXCallbackType and WechatStrLibEditorScript only forward the WXSDKEvent constants,
 * so changing a value there changes it everywhere. GetStrType turns a WXCallbackType into the
 * string that an envelope's type field is compared with.
 */
namespace WeChatWASM
{
    /// <summary>
    /// The reply types that the host writes in a reply's envelope. The other names below take
    /// their values from here.
    /// </summary>
    public static class WXSDKEvent
    {
        public const string COMPLETE = "complete";
        public const string SUCCESS = "success";
        public const string FAIL = "fail";
    }

    public static class CommonWXCallbackType
    {
        public const string COMPLETE = WXSDKEvent.COMPLETE;
        public const string SUCCESS = WXSDKEvent.SUCCESS;
        public const string FAIL = WXSDKEvent.FAIL;
    }

    /// <summary>
    /// INVOKE is the complete reply.
    /// </summary>
    public enum WXCallbackType
    {
        INVOKE,
        ON_SUCCESS,
        ON_FAIL,
    }

    public static class WXCallbackTypeExtensions
    {
        public static string GetStrType(this WXCallbackType type)
        {
            switch (type)
            {
                case WXCallbackType.ON_SUCCESS:
                    return WXSDKEvent.SUCCESS;
                case WXCallbackType.ON_FAIL:
                    return WXSDKEvent.FAIL;
                // INVOKE lands here, and so does any integer cast to WXCallbackType outside the
                // three members: (WXCallbackType)5 also gives "complete".
                default:
                    return WXSDKEvent.COMPLETE;
            }
        }
    }

    public static class WechatStrLibEditorScript
    {
        public static string CallbackTypeComplete() => WXSDKEvent.COMPLETE;

        public static string CallbackTypeSuccess() => WXSDKEvent.SUCCESS;

        public static string CallbackTypeFail() => WXSDKEvent.FAIL;

        public static string NotPlayingError() => "WXSDKManagerHandler.Instance is only available in play mode: no handler was created.";

        public static string InstanceCreated() => "WXSDKManagerHandler created, kept across scene loads.";
    }
}
