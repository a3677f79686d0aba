/*
 * Two-value result code for API calls: Fail is 0, Success is 1.
 */
namespace DORBEREL.App
{
    public enum ApiCode
    {
        Fail = 0,
        Success = 1,
    }
}
