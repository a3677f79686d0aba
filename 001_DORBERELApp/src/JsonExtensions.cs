/*
 * Wraps Newtonsoft.Json to parse and write JSON, with variants that tolerate bad input or
 * reference loops. It also rewrites escaped Date(ms) tokens in JSON text as readable local times.
 */
using Newtonsoft.Json; 
using System.Text.RegularExpressions;

namespace DORBEREL.App
{
    /// <summary>
    /// Json拓展类
    /// </summary>
    public static class JsonExtensions
    {
        /// <summary>
        /// Json字符串转对象
        /// </summary>
        public static T FromJson<T>(this string jsonString)
        {
            try
            {
                // Null JSON values are skipped, so those members keep their defaults; malformed
                // input returns default(T) instead of throwing.
                JsonSerializerSettings settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                return JsonConvert.DeserializeObject<T>(jsonString, settings);
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// 对象转Json字符串
        /// </summary>
        public static string ToJson(this object jsonObject)
        {

            return JsonConvert.SerializeObject(jsonObject);
        }


        public static string ToJsonWithoutDeep(this object jsonObject)
        {
            JsonSerializerSettings serializeSetting = new JsonSerializerSettings();
            // Skips any property that would loop back to an object already being written, instead
            // of throwing on the cycle.
            serializeSetting.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
            return JsonConvert.SerializeObject(jsonObject, serializeSetting);
        }

        public static string JsonDateTimeFormat(this string json)
        {
            // Matches the escaped form \/Date(ms)\/ as it appears in raw JSON text; only digits
            // match, so negative timestamps are left unchanged.
            json = Regex.Replace(json,
                @"\\/Date\((\d+)\)\\/",
                match =>
                {
                    var start = new System.DateTime(1970, 1, 1);
                    start = start.AddMilliseconds(long.Parse(match.Groups[1].Value));
                    // The epoch DateTime has unspecified kind, which ToLocalTime treats as UTC. So
                    // \/Date(0)\/ becomes 1970-01-01 00:00:00.000 shifted to the device's time
                    // zone.
                    start = start.ToLocalTime();

                    return start.ToString("yyyy-MM-dd HH:mm:ss.fff");
                });
            return json;
        }
    }
}
