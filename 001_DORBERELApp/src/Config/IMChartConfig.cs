namespace DORBEREL.App.Config
{
    /// <summary>
    /// All members are const, so a new key or address takes effect only after every assembly that
    /// uses them is rebuilt.
    /// </summary>
    public class IMChartConfig
    {
        //开发调试 和服务器联通 通过 appkey 和 api  建立连接
        /// <summary>
        /// 开发者平台分配的AppKey
        /// </summary>
        public const string appKey = "YOUR_IM_APP_KEY";
        /// <summary>
        /// 在线服务器地址
        /// </summary>
        public const string apiURL = "http://vcloud.163.com/appdemo"; // 用户信息同步到云信服务器的接口
        /// <summary>
        /// 如果使用IM应用开启了安全策略，需要使用CA证书绑定对应的名称。从http://app.netease.im点击“下载CA证书”获取。
        /// </summary>
        public const string cerName = ""; //加载的CA证书的名称 选填

    }
}
