/*
 * Web-page payload that adds an Alipay order to the JSModel fields.
 */
using DORBEREL.App.Model.AliPay;
namespace DORBEREL.App.Model
{
    public class JSAliPayModel : JSModel
    {
        public Order data;
    }
}
