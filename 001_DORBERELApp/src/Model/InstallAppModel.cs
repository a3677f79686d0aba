/*
 * Describes an app to check on the device by name and installed flag, with name constants "weixin"
 * and "alipay".
 */
namespace DORBEREL.App.Model
{
    public class NeedInstallApp
    {
        public string Name;
        /// <summary>
        /// 已安装true,未安装false
        /// </summary>
        public bool IsInstall;
    }
    public class NeedInstallAppName  
    {
        public const string weixin = "weixin";
        public const string alipay = "alipay";
    }
}
