// Stand-in for every remote the app calls: the shop site and its AppInterface API, WeChat OAuth, the BELRENO pay
// gateway and the live demo app server. One HttpListener on 127.0.0.1 and a free port.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DORBEREL.Server
{
    public partial class StandInServer : IDisposable
    {
        /// <summary>
        /// Codes here are single use, as with WeChat, but tokens are kept until the server is
        /// disposed. The answer still claims expires_in 7200, whereas WeChat lets an access token
        /// lapse after that many seconds.
        /// </summary>
        readonly HttpListener listener = new HttpListener();
        readonly ConcurrentDictionary<string, byte[]> images = new ConcurrentDictionary<string, byte[]>();
        readonly ConcurrentDictionary<string, string> codes = new ConcurrentDictionary<string, string>();
        readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

        /// <summary>Release data: the newest version and whether it must be installed.</summary>
        public string LatestVersion { get; set; } = "1.0.0";
        public bool ForceUpdate { get; set; }

        /// <summary>Ends in a slash, e.g. http://127.0.0.1:5000/</summary>
        public string BaseUrl { get; }

        public StandInServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            Task.Run(Serve);
        }

        public string ApkUrl => BaseUrl + "download/dorberel.apk";

        /// <summary>A WeChat login on the phone: a fresh code the OAuth API accepts for this user.</summary>
        public string NewWeChatCode(string openid = "o_dorberel_user")
        {
            var code = Guid.NewGuid().ToString("N");
            codes[code] = openid;
            return code;
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(context));
            }
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                string body;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var path = request.Url.AbsolutePath.TrimStart('/');
                var query = HttpUtility.ParseQueryString(request.Url.Query);
                var form = HttpUtility.ParseQueryString(request.ContentType?.StartsWith("application/x-www-form-urlencoded") == true ? body : "");
                var answer = Route(request.HttpMethod, path, query, form, body, out var contentType);
                if (answer == null)
                {
                    response.StatusCode = 404;
                    answer = Encoding.UTF8.GetBytes("not found");
                }
                response.ContentType = contentType;
                response.ContentLength64 = answer.Length;
                response.OutputStream.Write(answer, 0, answer.Length);
            }
            catch (Exception e)
            {
                response.StatusCode = 500;
                var text = Encoding.UTF8.GetBytes(e.Message);
                response.OutputStream.Write(text, 0, text.Length);
            }
            finally
            {
                response.Close();
            }
        }

        static byte[] Json(object value) => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));

        byte[] Route(string method, string path, System.Collections.Specialized.NameValueCollection query,
                     System.Collections.Specialized.NameValueCollection form, string body, out string contentType)
        {
            contentType = "application/json; charset=utf-8";
            switch (path)
            {
                case "AppInterface/VersionInfo" when method == "POST":
                    return Json(new
                    {
                        IsSuccess = true,
                        Message = "",
                        Data = new { Version = LatestVersion, IosDownUrl = "itms-apps://itunes.apple.com/app/dorberel", AndroidDownUrl = ApkUrl, ForceUpdate },
                    });
                case "AppInterface/VersionInfo":
                    return Json(Version(LatestVersion) > Version(query["Version"]));
                case "download/dorberel.apk":
                    contentType = "application/vnd.android.package-archive";
                    var apk = new byte[int.TryParse(query["size"], out var size) ? size : 300 * 1024];
                    new Random(1).NextBytes(apk);
                    return apk;
                case "AppInterface/UploadImage":
                    return UploadImage(body);
                case "sns/oauth2/access_token":
                    return AccessToken(query["code"]);
                case "sns/userinfo":
                    return UserInfo(query["access_token"], query["openid"]);
                default:
                    return RouteMore(method, path, query, form, body, ref contentType) ?? (path.StartsWith("image/") ? Image(path, ref contentType) : Page(path, ref contentType));
            }
        }

        static Version Version(string text)
        {
            System.Version.TryParse(text ?? "", out var v);
            return v ?? new Version(0, 0);
        }

        byte[] Page(string path, ref string contentType)
        {
            contentType = "text/html; charset=utf-8";
            return Encoding.UTF8.GetBytes($"<html><head><title>示例商城 {path}</title></head><body><h1>示例商城</h1><p>/{path}</p></body></html>");
        }

        byte[] Image(string path, ref string contentType)
        {
            contentType = "image/jpeg";
            return images.TryGetValue(path.Substring("image/".Length), out var data) ? data : null;
        }

        byte[] UploadImage(string body)
        {
            try
            {
                var data = Convert.FromBase64String((string)JObject.Parse(body)["qiniuCode"]);
                var name = Guid.NewGuid().ToString("N") + ".jpg";
                images[name] = data;
                return Json(new { IsSuccess = true, Message = "", Data = BaseUrl + "image/" + name });
            }
            catch (Exception)
            {
                return Json(new { IsSuccess = false, Message = "图片格式有误", Data = (string)null });
            }
        }

        byte[] AccessToken(string code)
        {
            if (string.IsNullOrEmpty(code) || !codes.TryRemove(code, out var openid))
                return Json(new { errcode = 40029, errmsg = "invalid code" });
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = openid;
            return Json(new { access_token = token, expires_in = "7200", refresh_token = Guid.NewGuid().ToString("N"), openid, scope = "snsapi_userinfo" });
        }

        byte[] UserInfo(string token, string openid)
        {
            if (token == null || !tokens.TryGetValue(token, out var owner) || owner != openid)
                return Json(new { errcode = 40001, errmsg = "invalid credential" });
            return Json(new { openid, nickname = "多贝用户", sex = 2, language = "zh_CN", city = "Shanghai", province = "Shanghai", country = "CN", headimgurl = BaseUrl + "image/head.jpg", privilege = new string[0], unionid = "u_" + openid });
        }

        /// <summary>Routes of the pay and live remotes; null where none fits.</summary>
        partial void More(string method, string path, System.Collections.Specialized.NameValueCollection query,
                          System.Collections.Specialized.NameValueCollection form, string body, ref string contentType, ref byte[] answer);

        byte[] RouteMore(string method, string path, System.Collections.Specialized.NameValueCollection query,
                         System.Collections.Specialized.NameValueCollection form, string body, ref string contentType)
        {
            byte[] answer = null;
            More(method, path, query, form, body, ref contentType, ref answer);
            return answer;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
