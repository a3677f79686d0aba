/*
 * Holds WeChat settings: app ID, secret and package name as constants, with the OAuth base address
 * and user-info address as static fields that can be reassigned at runtime.
 */
namespace DORBEREL.App.Config
{
    public class WeChatConfig
    {
        public const string AppID = "YOUR_WECHAT_APP_ID";
        public const string AppSecret = "YOUR_WECHAT_APP_SECRET";

        /// <summary>
        /// 微信授权URL
        /// </summary>
        public static string WX_OAUTH_URL = "https://api.weixin.qq.com/sns/oauth2/";

        /// <summary>
        /// 微信登录获取用户信息UL
        /// </summary>
        public static string UserInfoUrl = "https://api.weixin.qq.com/sns/userinfo?";

        public const string packageName = "com.belnovio.app";

    }
}
