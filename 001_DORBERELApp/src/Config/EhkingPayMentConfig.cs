namespace DORBEREL.App.Config
{
    /// <summary>
    /// 颐酷支付
    /// </summary>
    public class EhkingPayMentConfig
    {
        /// <summary>
        /// Every setting here is a mutable static, so a value assigned at run time holds for the
        /// whole process until it is assigned again.
        /// </summary>
        public static string AppID = "YOUR_EHKING_WECHAT_APP_ID";

        /// <summary>
        /// 用来授权,微信支付后返回商户程序(酷蜂支付静态类型为:ehkingsdkdemo001)

        /// </summary>
        public static string Scheme = "ehkingsdkdemo001";

        /// <summary>
        /// 请求url

        /// </summary>
        public static string RequestUrl = "https://demo.ehking.com/sdk/onlinepay/orderForMobile";
        /// <summary>
        /// 商户号

        /// </summary>
        public static string MerchantId = "YOUR_EHKING_MERCHANT_ID";

        /// <summary>
        /// 页面跳转同步通知页面路径
        /// </summary>
        public static string CallbackUrl = "http://qa.ehking.com/sdk/callback";

        /// <summary>
        /// 服务器异步通知页面路径 （用于支付成功后的支付通知）
        /// </summary>
        public static string NotifyUrl = "http://qa.ehking.com/sdk/onlinepay/notify";
        /// <summary>
        /// 币种CNY 人民币
        /// </summary>
        public static string OrderCurrency = "CNY";
    }
}
