namespace DORBEREL.App.Model
{
    /// <summary>
    /// TotalFee is an int, so no fractional amount can be held.
    /// </summary>
    public class PayReturnModel
    {
        /// <summary>
        /// 支付返回TokenID
        /// </summary>
        public string Token_Id { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public int TotalFee { get; set; }
        /// <summary>
        /// 返回到js端的字符串
        /// </summary>
        public string SendString { get; set; }
    }
}
