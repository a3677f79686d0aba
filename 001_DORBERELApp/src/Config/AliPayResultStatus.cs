/*
 * Payment result status codes, each member set to a fixed numeric code.
 */
namespace DORBEREL.App.Config
{
    public enum AliPayResultStatus
    {
        Success = 9000,
        DealWithing = 8000,
        Failed =4000,
        Repeat = 5000,
        Canceled = 6001,
        NetWorkError = 6002,
        UnKnow = 6004
    }
}
