/*
 * Holds an Alipay payment outcome: status code, memo and raw result.
 */
using DORBEREL.App.Enum;

namespace DORBEREL.App.Model.AliPay
{
   public class PayResultModel
    {
        public AliPayResultCode resultStatus;
        public string memo;
        public string result;
    }
}
