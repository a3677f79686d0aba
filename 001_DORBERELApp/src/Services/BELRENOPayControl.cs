/*
 * Places a BELRENOPay order and starts native payment. The order model is flattened to a
 * dictionary and signed with SignTool, and the sign is added as an entry. The result is serialized
 * to XML and posted to the configured order API. A status of 0 in the parsed reply hands the
 * amount and the returned token_id to the IWFTPayServices implementation.
 */
using System;
using DORBEREL.App.Model.BELRENOPay;
using Xamarin.Forms;
using DORBEREL.App.Utils;

namespace DORBEREL.App.Services
{
    public class BELRENOPayControl
    {
        public static void testPay(string type/*支付类型*/)
        {
            //生成签名参数
            BELRENOPayModel mch = new BELRENOPayModel();
            mch.mch_id = "YOUR_MCH_ID";
            mch.service = Config.BELRENOPayConfig.service;
            mch.out_trade_no = GuidTool.GuidTo16String();
            mch.body = "测试商品";
            mch.total_fee = 1;
            mch.mch_create_ip = "127.0.0.1";
            mch.nonce_str = GuidTool.GuidTo16String();
            mch.notify_url = "http://wap.tenpay.com/tenpay.asp";
            mch.attach = "100";


            var stringA = mch.ToDictionary();

            //添加sign
            mch.sign = SignTool.Sign(stringA, Config.BELRENOPayConfig.SignKey);

            // The signature is computed before the sign entry exists, so it covers only the order
            // fields.
            stringA.Add("sign", SignTool.Sign(stringA, Config.BELRENOPayConfig.SignKey));

            ////拼接XML发送
            HttpHelper helper = new HttpHelper();
            var xmlelement = helper.PostXML<Model.BELRENOPay.xml>(Config.BELRENOPayConfig.BaseUrl + Config.BELRENOPayConfig.OrderApi, mch.ToXML(stringA));


            //判断返回码
            if (xmlelement.status == 0)
            {
                DependencyService.Get<IWFTPayServices>().Pay(mch.total_fee, type, xmlelement.token_id,(s)=> {});
            }
        }
        /// <summary>
        /// Same flow as testPay, with type fixed to BELRENOPayConfig.WeChatPayType. action always
        /// gets either the native result or a failure message.
        /// </summary>
        public static void Submit(BELRENOPayModel model, Action<string> action)
        {
            var stringA = model.ToDictionary();
            model.sign = SignTool.Sign(stringA, Config.BELRENOPayConfig.SignKey);
            stringA.Add("sign", SignTool.Sign(stringA, Config.BELRENOPayConfig.SignKey));
            ////拼接XML发送
            HttpHelper helper = new HttpHelper();
            // PostXML returns the parsed reply directly rather than a task, and status and
            // token_id are read from that xml model.
            var xmlelement = helper.PostXML<Model.BELRENOPay.xml>(Config.BELRENOPayConfig.BaseUrl + Config.BELRENOPayConfig.OrderApi, model.ToXML(stringA));
            if (xmlelement.status == 0)
            {
                DependencyService.Get<IWFTPayServices>().Pay(model.total_fee, Config.BELRENOPayConfig.WeChatPayType, xmlelement.token_id, action);
            }
            else
            {
                // Any non-zero status skips the native call and reports a fixed failure message
                // instead.
                action?.Invoke("网络状态不佳，支付失败!");
            }
        }
    }
}
