using DORBEREL.App.Model;

namespace DORBEREL.App.Config
{
    /// <summary>
    /// Process-wide settings. CurrentVersion and ServerVersion stay 0 until assigned, and each new
    /// JSWAPayModel copies CurrentVersion when it is created.
    /// </summary>
    public class GlobalConfig
    {  
        /// <summary>
        /// 私钥
        /// </summary>
        public const string PrivateKey = "YOUR_RSA_PRIVATE_KEY_XML";

        /// <summary>
        ///  公钥
        /// </summary>
        public static string PublickKey = "YOUR_RSA_PUBLIC_KEY_XML";

        /// <summary>
        /// JS签名加密Key
        /// </summary>
        public const string JSKey = "YOUR_JS_SIGN_KEY";
        /// <summary>
        /// 对应的文件夹名字
        /// </summary>
        public static string CacheFileDirectoryName = "belnovio";

        /// <summary>
        /// Holds one pending JS payment request and is null when none is pending; a second request
        /// overwrites the first.
        /// </summary>
        public static JSWAPayModel PayModelTmp = null;

        /// <summary>
        /// 当前App版本
        /// </summary>
        public static double CurrentVersion = 0;

        /// <summary>
        /// 服务器最新版本的App
        /// </summary>
        public static double ServerVersion = 0;

        /// <summary>
        /// 当前是否跳转分享页面
        /// </summary>
        public static bool IsSharePage =false;

    }
}
