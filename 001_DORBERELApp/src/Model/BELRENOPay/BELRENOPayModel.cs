/*
 * Builds a unified-order payment request. ToDictionary copies the request fields into a
 * SortedDictionary, whose enumeration follows the default string comparer regardless of insertion
 * order. ToXML turns any such dictionary into a flat <xml> document with one element per non-null
 * value. ToDictionary never adds sign, so a signature appears in the XML only if a caller adds a
 * sign entry to the dictionary before calling ToXML.
 */
using DORBEREL.App.Config;
using DORBEREL.App.Utils;
using System.Collections.Generic;

namespace DORBEREL.App.Model.BELRENOPay
{
    /// <summary>
    /// 微信支付 基础接口
    /// </summary>
    public class BELRENOPayModel
    {
        /// <summary>
        /// 商户号
        /// </summary>
        public string mch_id;
        public string service;
        /// <summary>
        /// 外部订单单号
        /// </summary>
        public string out_trade_no;
        /// <summary>
        /// 商品描述
        /// </summary>
        public string body;
        /// <summary>
        /// 商品 总金额，单位为 分
        /// </summary>
        public int total_fee;
        /// <summary>
        /// 终端IP(用户端实际设备的IP)
        /// </summary>
        public string mch_create_ip;
        /// <summary>
        /// 支付异步通知url
        /// </summary>
        public string notify_url;
        /// <summary>
        /// 随机字符串，不长于 32 位
        /// </summary>
        public string nonce_str;
        /// <summary>
        /// 签名
        /// </summary>
        public string sign;
        /// <summary>
        /// 自定义数据
        /// </summary>
        public string attach;

        /// <summary>
        /// Each key is added once, so Add cannot throw for duplicates here. total_fee is stored as
        /// a boxed int; attach is left out when null, while other null fields stay in the
        /// dictionary and are dropped later by ToXML.
        /// </summary>
        public SortedDictionary<string, object> ToDictionary()
        {
            SortedDictionary<string, object> dic = new SortedDictionary<string, object>();
            dic.Add("mch_create_ip", mch_create_ip);
            dic.Add("mch_id", mch_id);
            dic.Add("notify_url", notify_url);
            dic.Add("nonce_str", nonce_str);
            dic.Add("service", service);
            dic.Add("total_fee", total_fee);
            dic.Add("out_trade_no", out_trade_no);
            dic.Add("body", body);
            if (attach != null)
            {
                dic.Add("attach", attach);
            }
            return dic;
        }

        /// <summary>
        /// 转XML 
        /// </summary>
        /// <returns></returns>
        public string ToXML(SortedDictionary<string,object> dic)
        {
            string xml = "<xml>";
            foreach (KeyValuePair<string,object> key in dic)
            {
                // Null values produce no element, so a null notify_url leaves no <notify_url> tag.
                if (key.Value!=null)
                {
                    // Values are escaped with SecurityElement.Escape, e.g. body "A&B" becomes
                    // <body>A&amp;B</body>; keys are written without escaping.
                    xml = xml + "<" + key.Key + ">" + System.Security.SecurityElement.Escape(key.Value.ToString()) + "</" + key.Key + ">";
                }
            }
            xml = xml + "</xml>";
            return xml;
        }
    }

    public class WFTPayResultModel
    {
    }
}
