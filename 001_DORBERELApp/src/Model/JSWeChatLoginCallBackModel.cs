/*
 * Callback result for a WeChat login, carrying a WXUserInfoModel as its data.
 */
namespace DORBEREL.App.Model
{
    public class JSWeChatLoginCallBackModel : JSCallbackBase<WXUserInfoModel>
    {
    }
}
