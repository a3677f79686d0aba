/*
 * Codes for the app-side actions a JavaScript call can request, numbered 1 to 14, so 0 matches no
 * member.
 */
using System;

namespace DORBEREL.App.Enum
{
    public enum JSAPPCallType
    {
        Pay = 1,
        WeChatLogin = 2,
        Camera = 3,
        Share = 4,
        BELRENOPay = 5,
        AliPay = 6,
        ClearWebViewCache = 7,
        CheckVersion = 8,
        UpdateAppVersion = 9,
        BothPay = 10,
        IsInstallSoft = 11,
        SubAccountPage = 12,
        AndroidGoBack = 13,
        TakeMorePicture = 14,
    }
}
