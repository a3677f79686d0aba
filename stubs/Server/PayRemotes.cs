// Stand-in for the pay remotes: the shop's AppInterface/InitPayInfo and InitPayInfo_A (its small order list, the
// pay data signed with a key pair made at start) and the BELRENO pay gateway (XML, MD5 sign with the app's key).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace DORBEREL.Server
{
    public partial class StandInServer
    {
        readonly RSA rsa = RSA.Create(1024);

        /// <summary>The key the app signs gateway requests with, and the one it signs JS pay data with.</summary>
        public string GatewayKey { get; set; } = "YOUR_SIGN_KEY";
        public string JSKey { get; set; } = "YOUR_JS_SIGN_KEY";

        /// <summary>The public key (XML) the phone verifies pay data with.</summary>
        public string PublicKeyXml => rsa.ToXmlString(false);

        /// <summary>The shop's orders: PayId to total fee in fen.</summary>
        public Dictionary<string, int> Orders { get; } = new Dictionary<string, int>
        {
            { "e07ea87f64a542aa86b0ad3d15b054f5", 1 },
            { "pay-1001", 2990 },
        };

        partial void More(string method, string path, NameValueCollection query, NameValueCollection form, string body, ref string contentType, ref byte[] answer)
        {
            switch (path)
            {
                case "AppInterface/InitPayInfo":
                    answer = PayInfo(form, false);
                    break;
                case "AppInterface/InitPayInfo_A":
                    answer = PayInfo(form, true);
                    break;
                case "pay/gateway":
                    contentType = "application/xml; charset=utf-8";
                    answer = Gateway(body);
                    break;
                default:
                    LiveRoutes(method, path, query, form, body, ref contentType, ref answer);
                    break;
            }
        }

        partial void LiveRoutes(string method, string path, NameValueCollection query, NameValueCollection form, string body, ref string contentType, ref byte[] answer);

        /// <summary>MD5 of the non-empty values in key order as k=v&amp;...&amp;key=KEY, upper-case hex.</summary>
        static string Sign(IEnumerable<KeyValuePair<string, string>> values, string key)
        {
            var text = string.Join("&", values.Where(p => !string.IsNullOrEmpty(p.Value)).OrderBy(p => p.Key, StringComparer.Ordinal)
                                              .Select(p => p.Key + "=" + p.Value)) + "&key=" + key;
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text)));
        }

        byte[] PayInfo(NameValueCollection form, bool signed)
        {
            var payId = form["PayId"];
            if (payId == null || !Orders.TryGetValue(payId, out var fee))
                return Json(new { IsSuccess = false, Message = "订单不存在", Data = "" });
            if (signed)
            {
                var fields = new[] { "TimeStamp", "Version", "PayId", "Type", "OrderId", "PayLogsType" }
                    .Select(k => new KeyValuePair<string, string>(k, form[k]));
                if (Sign(fields, JSKey) != form["Sign"])
                    return Json(new { IsSuccess = false, Message = "签名错误", Data = "" });
            }
            var token = Guid.NewGuid().ToString("N");
            // The sign field carries a random token while sign_type names RSA. A real
            // mobile.securitypay.pay order string carries an RSA signature of its other fields
            // there, so this string only has the shape of a real one.
            var alipay = $"partner=\"YOUR_ALIPAY_PARTNER_ID\"&out_trade_no=\"{payId}\"&subject=\"示例商城订单\"&total_fee=\"{fee / 100.0:0.00}\"&service=\"mobile.securitypay.pay\"&_input_charset=\"utf-8\"&sign=\"{token}\"&sign_type=\"RSA\"";
            var content = JsonConvert.SerializeObject(new { Token_Id = token, TotalFee = fee, SendString = alipay });
            var sign = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(content), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            return Json(new { IsSuccess = true, Message = "", Data = JsonConvert.SerializeObject(new { Content = content, Sign = sign }) });
        }

        byte[] Gateway(string body)
        {
            string Answer(params (string, object)[] fields) =>
                new XElement("xml", fields.Select(f => new XElement(f.Item1, f.Item2))).ToString(SaveOptions.DisableFormatting);
            XElement xml;
            try { xml = XElement.Parse(body); }
            catch (Exception) { return Encoding.UTF8.GetBytes(Answer(("status", 400), ("message", "XML格式错误"))); }
            var values = xml.Elements().Where(e => e.Name != "sign").Select(e => new KeyValuePair<string, string>(e.Name.LocalName, e.Value));
            if ((string)xml.Element("sign") != Sign(values, GatewayKey))
                return Encoding.UTF8.GetBytes(Answer(("status", 400), ("message", "签名错误")));
            var nonce = Guid.NewGuid().ToString("N");
            var reply = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("charset", "UTF-8"),
                new KeyValuePair<string, string>("mch_id", (string)xml.Element("mch_id")),
                new KeyValuePair<string, string>("nonce_str", nonce),
                new KeyValuePair<string, string>("services", (string)xml.Element("service")),
                new KeyValuePair<string, string>("sign_type", "MD5"),
                new KeyValuePair<string, string>("status", "0"),
                new KeyValuePair<string, string>("token_id", Guid.NewGuid().ToString("N")),
                new KeyValuePair<string, string>("version", "2.0"),
            };
            reply.Add(new KeyValuePair<string, string>("sign", Sign(reply, GatewayKey)));
            return Encoding.UTF8.GetBytes(Answer(reply.Select(p => (p.Key, (object)p.Value)).ToArray()));
        }
    }
}
