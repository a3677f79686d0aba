/*
 * Helpers for short random IDs and Unix timestamps.
 */
using System;

namespace DORBEREL.App.Utils
{
    public static class GuidTool
    {
        /// <summary>
        /// 16 位随机字符串
        /// </summary>
        public static string GuidTo16String()
        {
            // Format N gives 32 lowercase hex digits with no hyphens; the first 16 are kept.
            return Guid.NewGuid().ToString("N").Substring(0, 16);
        }

        /// <summary>
        /// Unix 时间戳（秒）
        /// </summary>
        public static string TimeStamp(DateTime time)
        {
            // The cast drops fractions, so 10.9 seconds after the epoch gives "10"; an Unspecified
            // time is treated as local.
            return ((long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();
        }
    }
}
