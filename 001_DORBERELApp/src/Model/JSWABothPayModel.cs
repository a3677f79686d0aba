/*
 * Script payment message whose data holds a signed payment request.
 */
namespace DORBEREL.App.Model
{
    /// <summary>
    /// 接收JS支付请求信息
    /// </summary>
    public class JSWABothPayModel : JSModel
    {
        public JSWAPayModel data;
    }
}
