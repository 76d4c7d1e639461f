/*
 * Serializable record of per-project settings, each with its field default used when the object is
 * newly created. Fields without an initializer, such as Appid, CDN and VideoUrl, start as null,
 * while the other strings start empty or with a set value.
 */
using System;
using UnityEditor;

namespace quatenix.editor
{
    [Serializable]
    public class TJProjectConf
    {
        public string Appid;
        public int assetLoadType = 1;
        public string AssetsUrl = "";
        public string CDN;
        public string DST = string.Empty;
        public string StreamCDN = string.Empty;
        /// <summary>
        /// Default hash length of 32 characters, versus 8 for texturesHashLength.
        /// </summary>
        public int bundleHashLength = 32;
        public string bundlePathIdentifier = "Assets/";
        /// <summary>
        /// Comma-separated list of extensions in one string, e.g. ".manifest" and ".cs".
        /// </summary>
        public string bundleExcludeExtensions = ".manifest,.cs";
        public bool compressDataPackage;
        public int MemorySize = 256;
        public bool HideAfterCallMain = true;
        public string preloadFiles = string.Empty;
        public string bgImageSrc = "z_tj_temp/bg.png";
        public string VideoUrl;
        public string dataFileSubPrefix = String.Empty;
        public int maxStorage = 200;
        /// <summary>
        /// 30 * 1024 * 1024 evaluates to 31,457,280.
        /// </summary>
        public int defaultReleaseSize = 30 * 1024 * 1024;
        public int texturesHashLength = 8;
        public string texturesPath = "StreamingAssets/aigc/";
        public bool needCacheTextures = true;
        /// <summary>
        /// Starts at the enum's zero value unless assigned.
        /// </summary>
        public TJScreenOritation Orientation;
        public int loadingBarWidth = 240;
        public string buildVersion = String.Empty;
        public string buildDescription = String.Empty;
        public bool isCoverviewCustomized;
        public bool needCheckUpdate;
        public bool disableHighPerformanceFallback;
        public float IOSDevicePixelRatio;
    }
}
