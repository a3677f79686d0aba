namespace DORBEREL.App.Model
{
    /// <summary>
    /// 接收JS支付请求信息
    /// </summary>
    public class JSBothPayModel:JSModel
    {
        public JSBigPayModel data;
    }

    /// <summary>
    /// Price is a yuan string such as "10.0", while BELRENOPayModel.total_fee is int cents, so
    /// "10.0" corresponds to 1000 there.
    /// </summary>
    public class JSBigPayModel
    {
        /// <summary>
        /// 商品订单单号
        /// </summary>
        public string OrderNo;
        /// <summary>
        /// 总价格例如10元表示10.0
        /// </summary>
        public string Price;
        /// <summary>
        /// 附加信息
        /// </summary>
        public string Attach;
        /// <summary>
        /// 商品描述
        /// </summary>
        public string Body;
        /// <summary>
        /// 支付异步通知url
        /// </summary>
        public string NotifyUrl;
        /// <summary>
        /// 超时时间
        /// </summary>
        public string TimeOut;
        /// <summary>
        /// 支付宝商品标题
        /// </summary>
        public string Subject;
    }
}
