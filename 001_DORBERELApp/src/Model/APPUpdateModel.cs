using System;

namespace DORBEREL.App.Model
{
    /// <summary>
    /// Version is a string here, while GlobalConfig keeps versions as double, so comparing them
    /// needs a parse first.
    /// </summary>
    public class APPUpdateModel
    {
        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// ios下载地址
        /// </summary>
        public string IosDownUrl { get; set; }

        /// <summary>
        /// 安卓下载地址
        /// </summary>
        public string AndroidDownUrl { get; set; }

        /// <summary>
        /// 是否强制更新
        /// </summary>
        public bool ForceUpdate { get; set; }
    }
}
