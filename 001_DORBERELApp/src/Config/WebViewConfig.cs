namespace DORBEREL.App.Config
{
    /// <summary>
    /// 原生配置
    /// </summary>
    public class WebViewConfig
    {

        /// <summary>
        /// 加载的Url
        /// </summary>
        public static string Url = "http://mobile.shopmall.example/";

        /// <summary>
        /// 用于保存目前请求的Url
        /// </summary>
        public static string TmpUrl = "";

    }
}
