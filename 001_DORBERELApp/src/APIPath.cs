/*
 * Builds the app's server endpoint URLs by appending relative paths to WebViewConfig.Url. The
 * static fields are computed once, when the class is first used, so later changes to that base
 * value do not reach them.
 */
using DORBEREL.App.Config;

namespace DORBEREL.App
{
    public static class APIPath
    {
        public static string ToServerPath(this string str)
        {
            return WebViewConfig.Url + str;
        }

        //  检查更新
        public static string CheckVersion = "AppInterface/VersionInfo".ToServerPath();
        public static string PayInfo_A = "AppInterface/InitPayInfo_A".ToServerPath();
        public static string PayInfo = "AppInterface/InitPayInfo".ToServerPath();
        public static string TestAPI = "AppInterface/Test".ToServerPath();
    }
}
