/*
 * Collects Alipay order parameters in public fields and turns them, through description(), into
 * one string of key="value" pairs joined by '&'. Each non-null named field is written in a fixed
 * order that differs from the declaration order, and every outContext entry is appended after
 * them. Null fields are skipped, so an order with all fields null and no outContext yields an
 * empty string. No signing or URL encoding is applied here.
 */
using System.Collections.Generic;

namespace DORBEREL.App.Model.AliPay
{
   public class Order
    {
        public string partner;
        public string sellerID;
        public string outTradeNO;
        public string totalFee;
        public string subject;
        public string body;
        public string service;
        public string inputCharset;
        public string notifyURL;
        public string paymentType;
        public string goodsType;
        public string rnCheck;
        public string appID;
        public string appenv;
        public string itBPay;//超时时间
        public string showURL;
        /// <summary>
        /// 附加信息 "app_key=opensdkdemo&app_name=LianlianWallet";
        /// </summary>
        public string extend_params { get; set; }

        /// <summary>
        /// Extra pairs that description() appends after all named fields, in the dictionary's own
        /// enumeration order, with keys written as given.
        /// </summary>
        public Dictionary<string, string> outContext;

        /// <summary>
        /// Example: partner "P", outTradeNO "1", totalFee "0.01" and everything else null give
        /// partner="P"&amp;out_trade_no="1"&amp;total_fee="0.01".
        /// </summary>
        public string description()
        {
            // This local shadows the partner field and accumulates the result; the field itself is
            // read through this.partner.
            string partner = "";
            if (this.partner != null)
            {
                partner += "partner=\"" + this.partner + "\"";
            }
            if (this.sellerID != null)
            {
                partner += "&seller_id=\"" + this.sellerID + "\"";
            }
            if (this.outTradeNO != null)
            {
                partner += "&out_trade_no=\"" + this.outTradeNO + "\"";
            }
            if (this.subject != null)
            {
                partner += "&subject=\"" + this.subject + "\"";
            }
            if (this.body != null)
            {
                partner += "&body=\"" + this.body + "\"";
            }
            if (this.totalFee != null)
            {
                partner += "&total_fee=\"" + this.totalFee + "\"";
            }
            if (this.notifyURL != null)
            {
                partner += "&notify_url=\"" + this.notifyURL + "\"";
            }

            if (this.service != null)
            {
                partner += "&service=\"" + this.service + "\"";
            }
            if (this.paymentType != null)
            {
                partner += "&payment_type=\"" + this.paymentType + "\"";
            }

            if (this.inputCharset != null)
            {
                partner += "&_input_charset=\"" + this.inputCharset + "\"";
            }
            if (this.itBPay != null)
            {
                partner += "&it_b_pay=\"" + this.itBPay + "\"";
            }
            if (this.showURL != null)
            {
                partner += "&show_url=\"" + this.showURL + "\"";
            }
            if (this.appID != null)
            {
                partner += "&app_id=\"" + this.appID + "\"";
            }
            if (this.extend_params != null)
            {
                partner += "&extend_params=\"" + this.extend_params + "\"";
            }
            // A null outContext adds nothing; its values are inserted without a null check, so a
            // null value is written as an empty quoted string.
            if (this.outContext != null)
            {
                foreach (var n in this.outContext.Keys)
                {
                    partner += "&" + n + "=\"" + this.outContext[n] + "\"";
                }
            }


            return partner;
        }
    }
}
