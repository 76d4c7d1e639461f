/*
 * Declares data shapes, enums and callback interfaces for a mini-game API layer, with no logic of
 * their own. The two using aliases let the interface signatures use Tap-prefixed names while the
 * parameters are really WeChatWASM response types.
 */
using System.Runtime.CompilerServices;
using TapADResizeResponse = WeChatWASM.WXADResizeResponse;
using TapRewardedVideoAdOnCloseResponse = WeChatWASM.WXRewardedVideoAdOnCloseResponse;

namespace RenvaTix
{
    /// <summary>
    /// Has no height field, unlike Style, which has the same first three fields.
    /// </summary>
    public struct CustomStyle
    {
        public int left;
        public int top;
        public int width;
    }

    public enum EnvVersion
    {
        /// <summary>
        /// 开发版
        /// </summary>
        develop,

        /// <summary>
        /// 体验版
        /// </summary>
        trial,

        /// <summary>
        /// 正式版
        /// </summary>
        release
    }

    /// <summary>
    /// The members take the default values 0 through 3 in the order listed, so
    /// default(GameClubButtonIcon) is green.
    /// </summary>
    public enum GameClubButtonIcon
    {
        green,
        white,
        dark,
        light
    }

    public struct GameClubButtonStyle
    {
        public int left;
        public int top;
        public int width;
        public int height;

        public string backgroundColor;
        public string borderColor;

        public int borderWidth;
        public int borderRadius;
        public string color;

        /// <summary>
        /// A new struct leaves this at 0, which is left.
        /// </summary>
        public GameClubButtonTextAlign textAlign;
        public int fontSize;
        public int lineHeight;
    }

    public enum GameClubButtonTextAlign
    {
        left,
        center,
        right
    }

    /// <summary>
    /// default(GameClubButtonType) is text, because it is listed first.
    /// </summary>
    public enum GameClubButtonType
    {
        text,
        image
    }

    public interface ITapADCloseable
    {
        void OnCloseCallback();
    }

    public interface ITapADHideable
    {
        void OnHideCallback();
    }

    /// <summary>
    /// Because of the alias, implementers receive a WeChatWASM.WXADResizeResponse.
    /// </summary>
    public interface ITapAdResizable
    {
        void OnResizeCallback(TapADResizeResponse res);
    }

    /// <summary>
    /// Takes the aliased WeChatWASM rewarded-video close response. ITapADCloseable declares a
    /// parameterless method with the same name, so a class implementing both interfaces has two
    /// overloads.
    /// </summary>
    public interface ITapAdVideoCloseable
    {
        void OnCloseCallback(TapRewardedVideoAdOnCloseResponse res);
    }

    /// <summary>
    /// 首包统计事件类型
    /// </summary>
    public enum LaunchEventType
    {
        /// <summary>
        /// 开始加载插件
        /// </summary>
        launchPlugin = 0,

        /// <summary>
        /// 开始加载 wasm 文件
        /// </summary>
        loadWasm = 1,

        /// <summary>
        /// 开始编译 wasm
        /// </summary>
        compileWasm = 2,

        /// <summary>
        /// 开始加载资源包
        /// </summary>
        loadAssets = 3,

        /// <summary>
        /// 开始读取资源包
        /// </summary>
        readAssets = 5,

        /// <summary>
        /// 开始准备游戏
        /// </summary>
        prepareGame = 6,
    }

    public struct ReferrerInfo
    {
        public string appid;

        public string extraDataRaw;
    }

    /// <summary>
    /// Numbering starts at 1, so default(ReleaseResult), which is 0, matches no named member.
    /// </summary>
    public enum ReleaseResult
    {
        noNeedRelease = 1,
        exceedMax = 2,
        releaseSuccess = 3
    }

    public struct Style
    {
        public int left;
        public int top;
        public int width;
        public int height;
    }

    public struct TapAccountInfoMiniProgram
    {
        public string appId;
        /// <summary>
        /// A string rather than the EnvVersion enum, so no parsing or range check applies here.
        /// </summary>
        public string envVersion;
    }

    public struct TapAccountInfoPlugin
    {
        public string appId;
        public string version;
    }

    public struct TapSafeArea
    {
        public int left;
        public int right;
        public int top;
        public int bottom;
        public int width;
        public int height;
    }

    public struct TapUserInfo
    {
        public string nickName;
        public string avatarUrl;
        public string country;
        public string province;
        public string city;
        public string language;

        /// <summary>
        /// A plain int. No mapping from numbers to meanings appears in this file.
        /// </summary>
        public int gender;
    }
}
