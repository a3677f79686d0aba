/*
 * Payment channel codes: WeChatPay is 10 and AliPay is 20.
 */
namespace DORBEREL.App.Model
{
    public enum PayEnum
    {
        WeChatPay = 10,
        AliPay = 20,
    }
}
