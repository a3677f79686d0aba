using DORBEREL.App.Config;
using DORBEREL.App.Enum;
using DORBEREL.App.Utils;
using Newtonsoft.Json;
using System;
using Xamarin.Forms;

namespace DORBEREL.App.Model
{
    /// <summary>
    /// 接口响应数据

    /// </summary>
    public class APIResult
    {
        /// <summary>
        /// 是否请求成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 响应消息

        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 响应内容

        /// </summary>
        public object Data { get; set; }
    }
    /// <summary>
    /// 接口响应数据
    /// </summary>
    class AppInterfaceResult
    {

        /// <summary>
        /// 是否请求成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 响应消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// This class is internal, so only this assembly uses it. Sign, TimeStamp and Version
        /// travel with the response, matching the fields signed in JSWAPayModel.
        /// </summary>
        public string Sign { get; set; }

        public string TimeStamp { get; set; }

        /// <summary>
        /// Data is typed object, so Json.NET fills it with a JToken such as a JObject or JArray,
        /// which must be converted before use.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 响应内容
        /// </summary>
        public object Data { get; set; }
    }
}
