/*
 * Defines the result envelope sent back to web pages. It carries a call type, a timestamp and the
 * app version stamped at creation, a code and message set by Success or Failed, and typed data.
 * The string-data variant adds a signature over the timestamp, version and data.
 */
using System;
using System.Collections.Generic;
using DORBEREL.App.Config;
using DORBEREL.App.Utils;

namespace DORBEREL.App.Model
{
    public class JSCallbackBase<T>
    {
        public Enum.JSAPPCallType JSCallType { get; set; }
        public string TimeStamp = GuidTool.TimeStamp(DateTime.Now);
        public int code { get; set; }
        public string message { get; set; }
        public string Version = GlobalConfig.CurrentVersion.ToString();

        /// <summary>
        /// Success sets code 1 and Failed sets code 0, each with a matching message.
        /// </summary>
        public void Success()
        {
            this.code = 1;
            this.message = "SUCCESS";
        }

        public void Failed()
        {
            this.code = 0;
            this.message = "Failed";
        }

        public T data { get; set; }
    }

    public class JSCallBackModel : JSCallbackBase<string>
    {
        public string Sign
        {
            get
            {
                // Keys are sorted so the signed order is fixed. On Android, data is URL-encoded
                // only after the signature is taken, and each read of Sign encodes it again.
                var dict = new SortedDictionary<string, object>();
                dict.Add("TimeStamp", TimeStamp);
                dict.Add("Version", Version);
                dict.Add("data", data);
                string sign = SignTool.Sign(dict, "YOUR_SIGN_KEY");
                if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
                {
                    data = System.Net.WebUtility.UrlEncode(data);
                }
                return sign;
            }
        }

    }

    /// <summary>
    /// 图片上传成功后返回
    /// </summary>
    public class JSImageCallBackModel : JSCallbackBase<string>
    {
    }

    public class SoftCallBackModel : JSCallbackBase<List<NeedInstallApp>>
    {
    }
}
