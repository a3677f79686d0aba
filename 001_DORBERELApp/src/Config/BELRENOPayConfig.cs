namespace DORBEREL.App.Config
{
    /// <summary>
    /// 威富通 ssl
    /// </summary>
    public class BELRENOPayConfig
    {

        /// <summary>
        /// 请求接口名
        /// </summary>
        public const string service = "unified.trade.pay";
        /// <summary>
        /// 商户号
        /// </summary>
        public const string mch_id = "YOUR_BELRENO_MCH_ID";
        /// <summary>
        /// 应用ID（APPID）
        /// </summary>
        public const string appID = "YOUR_WECHAT_APP_ID";
        /// <summary>
        /// Key
        /// </summary>
        public const string Key = "YOUR_BELRENO_KEY";
        /// <summary>
        /// 下单签名Key（设置项）
        /// </summary>
        public static string SignKey = "YOUR_SIGN_KEY";

        /// <summary>
        /// 接口域名
        /// </summary>
        public static string BaseUrl = "https://pay.swiftpass.cn/";
        /// <summary>
        /// 统一下单API
        /// </summary>
        public static string OrderApi = "pay/gateway";

        /// <summary>
        /// App服务
        /// </summary>
        public const string WeChatPayType = "pay.weixin.app";

        /// <summary>
        /// Const values are copied into calling code at compile time, so changing one means
        /// rebuilding every user. SignKey, BaseUrl and OrderApi are static fields and can be
        /// changed at run time.
        /// </summary>
        public const string packageName = "com.belnovio.app";
    }
}
