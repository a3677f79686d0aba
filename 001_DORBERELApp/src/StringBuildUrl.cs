/*
 * Appends query parameters to URLs in several forms and reads a single parameter back from an
 * absolute URL. The dictionary overloads always leave a trailing &.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DORBEREL.App
{
    /// <summary>
    /// Url构建拓展类
    /// </summary>
    public static class StringBuildUrl
    {
        #region 构建Url传参数
        public static string BuildUrl(this string url, params string[] queries)
        {
            // The first query adds ? and later ones add & unless the URL already ends with one.
            // For example, "a".BuildUrl("x=1","y=2") gives a?x=1&y=2; the query text is not
            // escaped.
            foreach (var query in queries)
            {
                if (!url.Contains("?"))
                {
                    url += "?";
                }
                else if (!url.EndsWith("&"))
                {
                    url += "&";
                }
                url += query;
            }
            return url;
        }

        public static string BuildUrl(this string url, Dictionary<string, List<string>> param)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in param)
            {
                // Each list is written unescaped as a JSON array, so the key ids with values 1 and
                // 2 becomes ids=["1","2"]&.
                sb.Append(string.Format("{0}={1}&", item.Key, item.Value.ToJson()));
            }

            if (url.Contains("?"))
            {
                url += "&" + sb;
            }
            else
            {
                url += "?" + sb;
            }

            return url;
        }

        public static string BuildUrl(this string url, Dictionary<string, object> param)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in param)
            {
                // Values go through Convert.ToString and Uri.EscapeDataString, but keys are not
                // escaped. For example, Version "1.0 beta" on "u" gives u?Version=1.0%20beta&.
                sb.Append(string.Format("{0}={1}&", item.Key, Uri.EscapeDataString(Convert.ToString(item.Value))));
            }
            if (url.Contains("?"))
            {
                url += "&" + sb;
            }
            else
            {
                url += "?" + sb;
            }

            return url;
        }
        #endregion

        #region 获取Url传参 address.BuildUrl("key")

        public static string BuildUrl(this string url, string key)
        {
            // new Uri needs an absolute URL and throws for a relative one. An empty query returns
            // an empty string.
            var queryString = new Uri(url).Query;
            if (string.IsNullOrEmpty(queryString))
            {
                return string.Empty;
            }

            queryString = queryString.TrimStart('?');
            var lstParameters = queryString.Split("&", true);

            var pairs = lstParameters.Select(m =>
            {
                string[] items = m.Split(new[] { '=' }, 2);
                return new { Key = items[0], value = items.Length > 1 ? items[1] : string.Empty };
            }).GroupBy(m => m.Key).ToDictionary(m => m.Key, m => m.First().value);
            if (pairs.ContainsKey(key))
            {
                return pairs[key];
            }
            else
            {
                return string.Empty;
            }
        }

        public static string[] Split(this string value, string strSplit, bool removeEmptyEntries = false)
        {
            return value.Split(new string[] { strSplit }, removeEmptyEntries ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
        }
        #endregion
    }
}
