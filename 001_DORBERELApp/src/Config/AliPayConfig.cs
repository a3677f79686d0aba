/*
 * Holds Alipay mobile-payment settings as static fields, not constants, so they can be reassigned
 * at runtime: partner ID, seller account, asynchronous notify address, app scheme, RSA signing key
 * and service name.
 */
using DORBEREL.App.Model.AliPay;

namespace DORBEREL.App.Config
{
    /// <summary>
    /// 阿里支付信息
    /// </summary>
   public class AliPayConfig
    {
        public static string PartnerID = "YOUR_ALIPAY_PARTNER_ID";
        public static string SellerAccount = "seller@shopmall.example";
        /// <summary>
        /// 支付宝充值异步回调地址
        /// </summary>
        public static string NotifyURL = "http://mobile.shopmall.example/PayCallback/AliPay";
        /// <summary>
        /// 应用scheme
        /// </summary>
        public static string AppScheme = "com.belnovio.app";
        /// <summary>
        /// 私钥 RSA 规则签名的私钥
        /// </summary>
        public static string private_key = "YOUR_ALIPAY_PRIVATE_KEY";

        public static string Service = "mobile.securitypay.pay";
      
    }
}
