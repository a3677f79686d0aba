/*
 * Describes a payment request exchanged with page script. Sign is recomputed on every read from
 * TimeStamp, Version, PayId, numeric Type, OrderId and PayLogsType, using SignTool and
 * GlobalConfig.JSKey, so changing any of these changes the signature.
 */
using DORBEREL.App.Config;
using DORBEREL.App.Enum;
using DORBEREL.App.Utils;
using System;
using System.Collections.Generic;

namespace DORBEREL.App.Model
{
    public class JSWAPayModel
    {
        public string PayId;
        public PayEnum Type;
        public int PayLogsType;
        public string OrderId;
        public string Sign
        {
            get 
            {
                SortedDictionary<string, object> dic = new SortedDictionary<string, object>();
                dic.Add("TimeStamp",TimeStamp);
                dic.Add("Version", Version);
                dic.Add("PayId",PayId);
                dic.Add("Type", (int)Type);
                dic.Add("OrderId", OrderId);
                dic.Add("PayLogsType",PayLogsType);

                return SignTool.Sign(dic, GlobalConfig.JSKey);
            }
        }

        /// <summary>
        /// Set at construction from the current time; later reads of Sign reuse it unless it is
        /// reassigned.
        /// </summary>
        public string TimeStamp
        { get; set; } = GuidTool.TimeStamp(DateTime.Now);

        /// <summary>
        /// Taken from GlobalConfig.CurrentVersion at construction, so it is "0" if that value is
        /// still unset.
        /// </summary>
        public string Version
        { get; set; }= GlobalConfig.CurrentVersion.ToString();
    }
}
