/*
 * WeChat integration types: WXScene picks the share target, and WXErrCode lists result codes with
 * 0 for success and negatives for failures. IWeChatServices checks installation, logs in and
 * shares link content through callbacks.
 */
using System;
using Xamarin.Forms;

namespace DORBEREL.App.Services
{
    public enum WXScene
    {
        Session        = 0,         /**< 聊天界面    */
        Timeline       = 1,        /**< 朋友圈      */
        Favorite       = 2,        /**< 收藏       */
    }

    public enum WXErrCode
    {
        WXSuccess           = 0,    /**< 成功    */
        WXErrCodeCommon     = -1,   /**< 普通错误类型    */
        WXErrCodeUserCancel = -2,   /**< 用户点击取消并返回    */
        WXErrCodeSentFail   = -3,   /**< 发送失败    */
        WXErrCodeAuthDeny   = -4,   /**< 授权失败    */
        WXErrCodeUnsupport  = -5,   /**< 微信不支持    */
    };
        public interface IWeChatServices
        {  
            Boolean IsInstalledWechat();
            void WeChatLogin(Action<String> actionCallBack);
            void ShareToWeChatLinkContent(WXScene type,Model.LinkContent content,Action<int, string> actionCallBack);
        }
    
}
