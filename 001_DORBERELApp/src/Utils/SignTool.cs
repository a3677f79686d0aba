/*
 * Signs request parameters with a key as an uppercase MD5 hex string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DORBEREL.App.Utils
{
    /// <summary>
    /// 签名工具：非空参数按键排序拼成 k=v&amp;...&amp;key=KEY，MD5 后转大写十六进制
    /// </summary>
    public static class SignTool
    {
        public static string Sign(SortedDictionary<string, object> dic, string key)
        {
            var pairs = dic.Where(p => p.Value != null && p.Value.ToString() != "")
                           .Select(p => p.Key + "=" + p.Value);
            // Example: {b=2, a=1, c=""} with key K gives a=1&b=2&key=K; an empty dictionary gives
            // &key=K.
            var text = string.Join("&", pairs) + "&key=" + key;
            var hash = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(text));
            // BitConverter writes uppercase pairs like 0A-1F; without hyphens that leaves 32 hex
            // characters.
            return System.BitConverter.ToString(hash).Replace("-", "");
        }
    }
}
