/*
 * Checks the app's pure helpers without a phone: BELRENO gateway signing and XML, JS pay signing,
 * gateway answer parsing, version numbers, URL building and query reading, JSON helpers, stream
 * reading, the Alipay order string and the live chat manager. Each fact builds its own values, and
 * every expected sign is recomputed here with an independent MD5 rather than taken from the app.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DORBEREL.App;
using DORBEREL.App.Extensions;
using DORBEREL.App.Live.LiveManagers;
using DORBEREL.App.Live.LiveModel;
using DORBEREL.App.Model;
using DORBEREL.App.Model.AliPay;
using DORBEREL.App.Model.BELRENOPay;
using DORBEREL.App.Utils;
using Xunit;

namespace DORBEREL.Tests
{
    public class AppRulesTests
    {
        /// <summary>
        /// Uppercase hex MD5 of the UTF-8 bytes, the form the signs are compared in.
        /// </summary>
        static string Md5Upper(string text) =>
            string.Concat(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));

        [Fact]
        public void SignTool_signs_non_empty_values_in_key_order_with_the_key()
        {
            // notify_url is set to an empty string and attach is left unset, so the dictionary
            // drops only attach, while the sign string below skips the empty notify_url and sorts
            // keys, then appends key=K last.
            var model = new BELRENOPayModel { mch_id = "m1", service = "s", out_trade_no = "o1", body = "b", total_fee = 5, mch_create_ip = "127.0.0.1", nonce_str = "n", notify_url = "" };
            var dic = model.ToDictionary();
            Assert.False(dic.ContainsKey("attach"));
            Assert.Equal(Md5Upper("body=b&mch_create_ip=127.0.0.1&mch_id=m1&nonce_str=n&out_trade_no=o1&service=s&total_fee=5&key=K"), SignTool.Sign(dic, "K"));

            // The sign is added only after signing; ToXML writes every entry in key order,
            // including the empty notify_url.
            dic.Add("sign", "X");
            Assert.Equal("<xml><body>b</body><mch_create_ip>127.0.0.1</mch_create_ip><mch_id>m1</mch_id><nonce_str>n</nonce_str><notify_url></notify_url><out_trade_no>o1</out_trade_no><service>s</service><sign>X</sign><total_fee>5</total_fee></xml>", model.ToXML(dic));

            var pay = new JSWAPayModel { PayId = "p", Type = PayEnum.AliPay, PayLogsType = 2, OrderId = "o", TimeStamp = "100", Version = "100" };
            // The JS pay sign covers its fields in name order, writes Type as its integer value
            // and appends GlobalConfig.JSKey as key.
            Assert.Equal(Md5Upper($"OrderId=o&PayId=p&PayLogsType=2&TimeStamp=100&Type={(int)PayEnum.AliPay}&Version=100&key=" + DORBEREL.App.Config.GlobalConfig.JSKey), pay.Sign);
        }

        [Fact]
        public void XmlUtility_reads_the_gateway_answer()
        {
            var x = XmlUtility.ToEntity<xml>("<xml><status>0</status><token_id>t1</token_id><mch_id>m</mch_id></xml>");
            Assert.Equal(0, x.status);
            Assert.Equal("t1", x.token_id);
            // A root other than xml throws instead of giving an empty entity.
            Assert.Throws<System.InvalidOperationException>(() => XmlUtility.ToEntity<xml>("<other/>"));
        }

        [Fact]
        public void AppVersionToDouble_keeps_version_order_and_maps_bad_input()
        {
            Assert.True("1.2.10".AppVersionToDouble() < "1.3.0".AppVersionToDouble());
            // Empty input maps to 0, while text with a non-number part or null maps to -1, so
            // callers can tell the two apart.
            Assert.Equal(0, "".AppVersionToDouble());
            Assert.Equal(-1, "1.a".AppVersionToDouble());
            Assert.Equal(-1, ((string)null).AppVersionToDouble());
        }

        [Fact]
        public void StringBuildUrl_builds_and_reads_queries()
        {
            // Parameters join with ? on a bare URL and with & when a query already exists; the
            // dictionary overloads leave a trailing & and write list values as JSON arrays.
            Assert.Equal("http://h/p?a=1&b=2", "http://h/p".BuildUrl("a=1", "b=2"));
            Assert.Equal("http://h/p?x=1&a=1&b=2", "http://h/p?x=1".BuildUrl("a=1", "b=2"));
            Assert.Equal("http://h/p?Device=iOS&Version=1.0.0&", "http://h/p".BuildUrl(new Dictionary<string, object> { { "Device", "iOS" }, { "Version", "1.0.0" } }));
            Assert.Equal("http://h/p?q=1&ids=[\"a\",\"b\"]&", "http://h/p?q=1".BuildUrl(new Dictionary<string, List<string>> { { "ids", new List<string> { "a", "b" } } }));
            Assert.Equal("2", "http://h/p?a=1&b=2".BuildUrl("b"));
            // The single-name overload reads a value: a part without = is skipped, the first k
            // wins and its value keeps everything after the first =.
            Assert.Equal("a=b", "http://h/p?x&k=a=b&k=2".BuildUrl("k"));
            Assert.Equal("", "http://h/p?a=1".BuildUrl("c"));
            Assert.Equal("", "http://h/p".BuildUrl("c"));
        }

        [Fact]
        public void JsonExtensions_round_trip_and_failures()
        {
            var back = new PayBackModel { OrderId = "o1" }.ToJson().FromJson<PayBackModel>();
            Assert.Equal("o1", back.OrderId);
            // Text that is not JSON gives null rather than throwing.
            Assert.Null("not json".FromJson<PayBackModel>());
            // \/Date(1000)\/ is 1000 ms after the epoch, 1970-01-01 00:00:01 UTC, printed in local
            // time with milliseconds.
            Assert.Equal(new System.DateTime(1970, 1, 1, 0, 0, 1, System.DateTimeKind.Utc).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff"),
                         "\\/Date(1000)\\/".JsonDateTimeFormat());
            // A bare number counts as valid JSON; an object cut short does not.
            Assert.True("1".ValidateJSON());
            Assert.True("{\"a\":[1]}".ValidateJSON());
            Assert.False("{\"a\":".ValidateJSON());
        }

        [Fact]
        public void ReadAllBytes_takes_a_memory_stream_whole_and_others_from_their_position()
        {
            var ms = new MemoryStream(new byte[] { 1, 2, 3 });
            // Position 2 is ignored for a MemoryStream, which comes back whole, but the
            // BufferedStream gives only what is left after one ReadByte.
            ms.Position = 2;
            Assert.Equal(new byte[] { 1, 2, 3 }, ms.ReadAllBytes());
            var bs = new BufferedStream(new MemoryStream(new byte[] { 1, 2, 3 }));
            bs.ReadByte();
            Assert.Equal(new byte[] { 2, 3 }, bs.ReadAllBytes());
        }

        [Fact]
        public void Order_description_joins_the_set_fields_in_order()
        {
            var order = new Order { partner = "p", totalFee = "0.01", service = "s", outContext = new Dictionary<string, string> { { "k", "v" } } };
            // Each value is quoted, fields follow the order partner, total_fee, service, then the
            // outContext pairs, and unset fields are left out.
            Assert.Equal("partner=\"p\"&total_fee=\"0.01\"&service=\"s\"&k=\"v\"", order.description());
        }

        [Fact]
        public void LiveDataCenterManager_trims_chat_and_finds_heads()
        {
            var manager = new LiveDataCenterManager();
            for (int i = 0; i < 301; i++)
                manager.ChartAddNewMessage(new IMUserModel { username = "u" + i });
            // After 301 messages 201 remain and the first is u100, so the oldest 100 were dropped.
            Assert.Equal(201, manager.chartData.Count);
            Assert.Equal("u100", manager.chartData[0].username);

            manager.headList.Add(new LiveHeadModel { user = new IMUserModel { username = "a" } });
            manager.headList.Add(new LiveHeadModel { user = new IMUserModel { username = "a" } });
            Assert.True(manager.SearchByUserID("a"));
            Assert.Null(manager.FindLiveHeadModel("b"));
            // Two heads share the name a, and one delete removes only one of them; deleting an
            // unknown name changes nothing.
            manager.DeleteByUserID("a");
            Assert.Single(manager.headList);
            manager.DeleteByUserID("b");
            Assert.Single(manager.headList);
        }
    }
}
