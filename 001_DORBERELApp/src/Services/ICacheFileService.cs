namespace DORBEREL.App.Services
{
    /// <summary>
    /// Native implementation. The unit of GetCacheSize is set by that implementation.
    /// </summary>
    public interface ICacheFileService
    {
        /// <summary>
        /// 获得缓存文件大小
        /// </summary>
        /// <returns></returns>
        float GetCacheSize();
        /// <summary>
        /// 清除缓存文件
        /// </summary>
        void ClearCache();
        /// <summary>
        /// 清除webView缓存文件
        /// </summary>
        void ClearWebViewCache();
    }
}
