using System;

namespace DORBEREL.App.Enum
{
    //
    // 摘要:
    //     支付操作结果枚举，见https://docs.open.alipay.com/204/105301/#s5
    public enum AliPayResultCode
    {
        //
        // 摘要:
        //     支付成功
        Success = 9000,
        //
        // 摘要:
        //     处理中（用于支付宝系统异常）
        Dealing = 8000,
        //
        // 摘要:
        //     支付失败
        Failed = 4000,
        //
        // 摘要:
        //     用户中途取消
        Canceled = 6001,
        //
        // 摘要:
        //     网络连接出错
        NetworkError = 6002,
        //
        // 摘要:
        //     未知错误
        Undefine = 6004,
    }
}
