/*
 * Runs the pay flows a web page starts through the JS bridge: a js command carries a JSCallType
 * that picks the flow, and its answer comes back as an APPCallBack line in the log.
 * PayKit.AnswerPaid and AliPayService.AnswerPaid are static switches that make the pay kits answer
 * paid; each test resets them in finally so later tests see unpaid answers again. The last test
 * calls the server directly to check that it refuses bad signs and that RSA verification rejects
 * changed data.
 */
using System.Collections.Generic;
using Android.Runtime;
using DORBEREL.App;
using DORBEREL.App.Model.BELRENOPay;
using DORBEREL.App.Services;
using DORBEREL.Device;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;

namespace DORBEREL.Tests
{
    public class PayFlowTests
    {
        /// <summary>
        /// Pay type 5, with an &amp; and non-ASCII text in Body.
        /// </summary>
        const string BELRENOPay = "js {\"JSCallType\":5,\"data\":{\"OrderNo\":\"N1\",\"Price\":\"29.90\",\"Body\":\"面霜 & 乳液\",\"NotifyUrl\":\"http://shop/notify\"}}";

        /// <summary>
        /// Pay type 10 with a chosen pay id and kind; below, kind 10 goes through the wft kit and
        /// kind 20 through Alipay.
        /// </summary>
        static string BothPay(string payId, int type) =>
            "js {\"JSCallType\":10,\"data\":{\"PayId\":\"" + payId + "\",\"Type\":" + type + ",\"PayLogsType\":0,\"OrderId\":\"O1\"}}";

        [Fact]
        public void BELRENOPay_gets_a_gateway_token_and_pays_through_the_kit()
        {
            using var phone = Phones.Start();
            phone.WaitFor("[web] loaded");
            int mark = phone.Do(BELRENOPay);
            Assert.Contains("NOTPAY", phone.WaitFor("[wft] order", mark));
            // Unpaid answers code 2 and paid answers code 1.
            Assert.Contains("\"code\":2", phone.WaitFor("APPCallBack", mark));
            PayKit.AnswerPaid = true;
            try
            {
                mark = phone.Do(BELRENOPay);
                Assert.Contains("\"code\":1", phone.WaitFor("APPCallBack", mark));
            }
            finally
            {
                PayKit.AnswerPaid = false;
            }
        }

        [Fact]
        public void AliPay_sends_the_order_and_answers_canceled_unless_paid()
        {
            using var phone = Phones.Start();
            phone.WaitFor("[web] loaded");
            int mark = phone.Do("js {\"JSCallType\":6,\"data\":{}}");
            Assert.Contains("total_fee=\"0.01\"", phone.WaitFor("[alipay] order", mark));
            // Without a paid answer Alipay reports code 0 with the cancel message.
            Assert.Contains("\"code\":0,\"message\":\"用户中途取消\"", phone.WaitFor("APPCallBack", mark));
            AliPayService.AnswerPaid = true;
            try
            {
                mark = phone.Do("js {\"JSCallType\":6,\"data\":{}}");
                Assert.Contains("\"message\":\"支付成功\"", phone.WaitFor("APPCallBack", mark));
            }
            finally
            {
                AliPayService.AnswerPaid = false;
            }
        }

        [Fact]
        public void BothPay_asks_InitPayInfo_and_pays_by_the_chosen_kind()
        {
            using var phone = Phones.Start();
            phone.WaitFor("[web] loaded");
            int mark = phone.Do(BothPay("pay-1001", 10));
            // The price 29.90 reaches the kit as 2990 fen, yuan times 100.
            Assert.Contains("2990 fen", phone.WaitFor("[wft] pay", mark));
            Assert.Contains("\"data\":\"NOTPAY\"", phone.WaitFor("APPCallBack", mark));
            // An unknown pay id makes InitPayInfo fail and the page gets the failure text.
            mark = phone.Do(BothPay("nope", 10));
            Assert.Contains("获取数据失败", phone.WaitFor("APPCallBack", mark));
        }

        [Fact]
        public void BothPay_on_a_newer_server_asks_InitPayInfo_A_with_the_sign()
        {
            // A server version newer than 1.0.0 raises the update alert first, which is dismissed
            // before paying; on this path the cancel message arrives URL-encoded.
            using var phone = Phones.Start(latest: "1.0.1");
            phone.WaitFor("[alert]");
            phone.Do("tap 取消");
            phone.WaitFor("[web] loaded");
            int mark = phone.Do(BothPay("pay-1001", 20));
            Assert.Contains("out_trade_no=\"pay-1001\"&subject=\"示例商城订单\"&total_fee=\"29.90\"", phone.WaitFor("[alipay] order", mark));
            Assert.Contains(System.Net.WebUtility.UrlEncode("用户中途取消"), phone.WaitFor("APPCallBack", mark));
        }

        [Fact]
        public void Gateway_sign_pay_info_sign_and_RSA_verify_refuse_tampering()
        {
            using var phone = Phones.Start();
            var http = new HttpHelper();
            var model = new BELRENOPayModel { mch_id = "m", service = "unified.trade.pay", out_trade_no = "o", body = "b", total_fee = 1, nonce_str = "n" };
            var dic = model.ToDictionary();
            // Signed with a key the gateway does not hold, so it answers with a non-zero status.
            dic.Add("sign", DORBEREL.App.Utils.SignTool.Sign(dic, "WRONG_KEY"));
            var refused = http.PostXML<xml>(Phones.Server.BaseUrl + "pay/gateway", model.ToXML(dic));
            Assert.NotEqual(0, refused.status);

            var form = new Dictionary<string, string> { { "Type", "10" }, { "PayId", "pay-1001" }, { "PayLogsType", "0" }, { "OrderId", "O1" }, { "Sign", "BAD" }, { "TimeStamp", "1" }, { "Version", "100" } };
            // PayInfo_A refuses a bad Sign, while PayInfo below takes the same form without one.
            Assert.False(http.Post<DORBEREL.App.Model.APIResult>(APIPath.PayInfo_A, form).IsSuccess);
            form.Remove("Sign");
            var info = http.Post<DORBEREL.App.Model.APIResult>(APIPath.PayInfo, form);
            Assert.True(info.IsSuccess);

            var verify = DependencyService.Get<IRSAVerifyServices>();
            string content = null;
            // RSAVerify passes the verified content to the callback, where TotalFee is 2990.
            Assert.True(verify.RSAVerify((string)info.Data, (ok, text) => content = text));
            Assert.Equal(2990, JsonConvert.DeserializeAnonymousType(content, new { TotalFee = 0 }).TotalFee);
            var tampered = ((string)info.Data).Replace("2990", "1");
            // Changing the amount in the signed text makes verification fail, and the callback
            // must then get ok as false.
            Assert.False(verify.RSAVerify(tampered, (ok, text) => Assert.False(ok)));
        }
    }
}
