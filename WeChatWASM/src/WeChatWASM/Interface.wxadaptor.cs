using UnityEngine;

namespace WeChatWASM
{
    /// <summary>
    /// 小程序版本
    /// </summary>
    public enum EnvVersion
    {
        /// <summary>
        ///开发版
        /// </summary>
        develop = 0,
        /// <summary>
        /// 体验版
        /// </summary>
        trial = 1,
        /// <summary>
        /// 正式版
        /// </summary>
        release = 2
    }
    
    // 启动事件定义
    public enum LaunchEventType
    {
        /// <summary>
        /// Members here take implicit values 0 to 3. Inserting or reordering members above
        /// readAssets changes the numbers of every member after it.
        /// </summary>
        launchPlugin,
        loadWasm,
        compileWasm,
        loadAssets,
        /// <summary>
        /// The explicit 5 leaves no member with value 4. prepareGame continues the count as 6.
        /// </summary>
        readAssets = 5,
        prepareGame,
    }

    /// <summary>
    /// 调起小程序方用来描述来源
    ///  回调来自 https://developers.weixin.qq.com/minigame/dev/api/open-api/navigate-to-mini-program/wx.getLaunchOptionsSync.html
    /// </summary>
    public struct ReferrerInfo
    {
        /// <summary>
        ///  来源小程序或公众号或 App 的 appId
        /// </summary>
        public string appid;
        /// <summary>
        /// 来源小程序传过来的数据
        /// </summary>
        public string extraDataRaw;
    }
    
    /// <summary>
    /// 自定义微信样式
    /// </summary>
    public struct CustomStyle
    {
        /// <summary>
        /// 自定义区域左上角横坐标
        /// </summary>
        public int left;
        /// <summary>
        /// 自定义区域左上角纵坐标
        /// </summary>
        public int top;
        /// <summary>
        /// 自定义区域的宽度
        /// </summary>
        public int width;
    }

    /// <summary>
    /// 游戏圈按钮：按钮图标
    /// </summary>
    public enum GameClubButtonIcon
    {
        /// <summary>
        /// 绿色
        /// </summary>
        green = 0,
        /// <summary>
        /// 白色
        /// </summary>
        white = 1,
        /// <summary>
        /// 深色
        /// </summary>
        dark = 2,
        /// <summary>
        /// 浅色
        /// </summary>
        light = 3
    }

    /// <summary>
    /// 游戏圈按钮：样式对象
    /// </summary>
    public struct GameClubButtonStyle
    {
        /// <summary>
        /// 左上角横坐标
        /// </summary>
        public int left;
        /// <summary>
        /// 左上角纵坐标
        /// </summary>
        public int top;
        /// <summary>
        /// 宽度
        /// </summary>
        public int width;
        /// <summary>
        /// 高度
        /// </summary>
        public int height;
        /// <summary>
        /// 背景色，支持 ARGB
        /// </summary>
        public string backgroundColor;
        /// <summary>
        /// 边框颜色
        /// </summary>
        public string borderColor;
        public int borderWidth;
        public int borderRadius;
        /// <summary>
        /// 字体颜色
        /// </summary>
        public string color;
        /// <summary>
        /// Defaults to left, the zero value of GameClubButtonTextAlign, when the struct is not set.
        /// </summary>
        public GameClubButtonTextAlign textAlign;
        /// <summary>
        /// 字体大小（仅安卓端生效，微信 7.0.9 起支持）
        /// </summary>
        public int fontSize;
        /// <summary>
        /// 文字行高（布局占位用，仅安卓端生效，微信 7.0.9 起支持）
        /// </summary>
        public int lineHeight;
    }

    /// <summary>
    /// 游戏圈按钮：文本对齐方式
    /// </summary>
    public enum GameClubButtonTextAlign
    {
        /// <summary>
        /// Values are implicit 0, 1 and 2 in declaration order, so reordering changes what a stored
        /// number means.
        /// </summary>
        left,
        center,
        right
    }

    /// <summary>
    /// 游戏圈按钮：按钮类型
    /// </summary>
    public enum GameClubButtonType
    {
        /// <summary>
        /// 文本
        /// </summary>
        text = 0,
        /// <summary>
        /// 图片
        /// </summary>
        image = 1
    }

    /// <summary>
    /// Numbering starts at 1, so default(ReleaseResult) is 0 and matches no named member.
    /// </summary>
    public enum ReleaseResult
    {
        noNeedRelease = 1,
        exceedMax = 2,
        releaseSuccess = 3
    }

    // 一些数据格式，这里定义出来
    public struct Style
    {
        public int left;
        public int top;
        public int width;
        public int height;
    }

    public struct WXAccountInfoPlugin
    {
        public string appId;
        public string version;
    }

    public struct WXAccountInfoMiniProgram
    {
        public string appId;
        public string envVersion;
    }
    /// <summary>
    /// width and height are stored fields, not computed from left, right, top and bottom. Nothing
    /// here keeps them consistent with each other.
    /// </summary>
    public struct WXSafeArea
    {
        public int left;
        public int right;
        public int top;
        public int bottom;
        public int width;
        public int height;
    }

    public struct WXUserInfo
    {
        // 昵称
        public string nickName;
        // 头像Url
        public string avatarUrl;
        // 国家
        public string country;
        // 省份
        public string province;
        // 市
        public string city;
        // 语言
        public string language;
        // 性别
        public int gender;
    }

    // 关闭时回调
    public interface IWXADCloseable
    {
        /// <summary>
        /// Same name as IWXAdVideoCloseable.OnCloseCallback but with no parameter, so a class
        /// implementing both interfaces gets two overloads.
        /// </summary>
        void OnCloseCallback();
    }

    // 隐藏时回调
    public interface IWXADHideable
    {
        void OnHideCallback();
    }

    // 尺寸变化时回调
    public interface IWXAdResizable
    {
        void OnResizeCallback(WXADResizeResponse res);
    }

    // 关闭时回调
    public interface IWXAdVideoCloseable
    {
        void OnCloseCallback(WXRewardedVideoAdOnCloseResponse res);
    }
}
