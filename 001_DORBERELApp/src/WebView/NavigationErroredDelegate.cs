namespace DORBEREL.App.WebView
{
    /// <summary>
    /// 网页加载失败的信息（Code 如 -1009 无网络，-1005 连接中断）
    /// </summary>
    public class NavigationErroredDelegate
    {
        public int Code { get; set; }
        public string Url { get; set; }
    }
}
