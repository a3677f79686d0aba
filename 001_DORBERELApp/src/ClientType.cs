using DORBEREL.App.Enum;

namespace DORBEREL.App
{
    /// <summary>
    /// 客户端类型，与 UpdateEnum 的取值一致
    /// </summary>
    public enum ClientType
    {
        IOS = UpdateEnum.IOSApp,
        Android = UpdateEnum.AndroidApp,
    }
}
