// The phone's pay services. RSA verify is the app's platform logic, for real. Alipay is a billing SDK: a plain
// stand-in that prints the order and answers unpaid (Canceled) unless a test's own call sets AnswerPaid.
// WFT pay goes through the pay kit's bindings (002) as the app's Android code joins them.
using System;
using System.Security.Cryptography;
using System.Text;
using Com.Galrivel.Pay.Bean;
using Com.Galrivel.Pay.Service;
using Com.Galrivel.Pay.Thread;
using DORBEREL.App.Config;
using DORBEREL.App.Enum;
using DORBEREL.App.Model.AliPay;
using DORBEREL.App.Services;
using Newtonsoft.Json.Linq;

namespace DORBEREL.Device
{
    /// <summary>Checks Sign over Content with GlobalConfig.PublickKey; reports (valid, Content).</summary>
    class RSAVerifyService : IRSAVerifyServices
    {
        public bool RSAVerify(string data, Action<bool, string> action)
        {
            bool valid = false;
            string content = null;
            try
            {
                var json = JObject.Parse(data);
                content = (string)json["Content"];
                using (var rsa = RSA.Create())
                {
                    rsa.FromXmlString(GlobalConfig.PublickKey);
                    valid = rsa.VerifyData(Encoding.UTF8.GetBytes(content), Convert.FromBase64String((string)json["Sign"]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception)
            {
                valid = false;
            }
            action?.Invoke(valid, content);
            return valid;
        }
    }

    public class AliPayService : IAliPayServices
    {
        readonly Phone phone;

        /// <summary>Only a test's own call may set this: Alipay then answers paid.</summary>
        public static bool AnswerPaid { get; set; }

        public AliPayService(Phone phone) { this.phone = phone; }

        public void Pay(Order order, Action<PayResultModel> action) => Pay(order.description(), action);

        public void Pay(string sign, Action<PayResultModel> action)
        {
            phone.Print("[alipay] order " + sign);
            var result = AnswerPaid
                ? new PayResultModel { resultStatus = AliPayResultCode.Success, memo = "", result = "success=\"true\"" }
                : new PayResultModel { resultStatus = AliPayResultCode.Canceled, memo = "用户中途取消", result = "" };
            phone.Print("[alipay] " + result.resultStatus);
            action?.Invoke(result);
        }
    }

    /// <summary>Pays through the pay kit: CreateWxAppOrder with a RequestMsg, the OrderBena status to the action.</summary>
    class WFTPayService : IWFTPayServices
    {
        readonly Phone phone;

        public WFTPayService(Phone phone) { this.phone = phone; }

        class Listener : UINotifyListener
        {
            public Action<OrderBena> Answer;

            public override void OnSucceed(Java.Lang.Object result) => Answer((OrderBena)result);
        }

        public void Pay(int amount, string payType, string tokenId, Action<string> action)
        {
            phone.Print($"[wft] pay {amount} fen, {payType}, token {tokenId}");
            var request = new RequestMsg { TokenId = tokenId, TradeType = payType, AppId = BELRENOPayConfig.appID, Money = amount };
            OrderService.Instance.CreateWxAppOrder(request, new Listener
            {
                Answer = order =>
                {
                    phone.Print($"[wft] order {order.TokenId}: {order.Status}");
                    action?.Invoke(order.Status);
                },
            });
        }
    }
}
