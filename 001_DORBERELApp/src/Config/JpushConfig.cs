/*
 * Holds push-notification settings as compile-time constants: app key, master secret, channel name
 * and a production flag set to true.
 */
using System;

namespace DORBEREL.App.Config
{
    public class JpushConfig
    {
        public const string AppKey = "YOUR_JPUSH_APP_KEY";
        public const string MasterSecret = "YOUR_JPUSH_MASTER_SECRET";
        public const string Channel = "Publish channel";
        /// <summary>
        /// 生产环境
        /// </summary>
        public const Boolean IsProduction = true;
    }
}
