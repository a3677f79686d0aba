// Stand-in for the live demo app server: user/login against its user list and room/create for a signed-in sid.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace DORBEREL.Server
{
    public partial class StandInServer
    {
        /// <summary>The demo app server's accounts: user name to password.</summary>
        public Dictionary<string, string> LiveUsers { get; } = new Dictionary<string, string> { { "demo_user", "<password>" } };

        readonly ConcurrentDictionary<string, string> sessions = new ConcurrentDictionary<string, string>();

        partial void LiveRoutes(string method, string path, NameValueCollection query, NameValueCollection form, string body, ref string contentType, ref byte[] answer)
        {
            switch (path)
            {
                case "appdemo/user/login":
                    var user = form["username"] ?? "";
                    if (!LiveUsers.TryGetValue(user, out var password) || password != form["password"])
                    {
                        answer = Json(new { code = 401, msg = "用户名或密码错误" });
                        break;
                    }
                    var sid = Guid.NewGuid().ToString("N");
                    sessions[sid] = user;
                    answer = Json(new { code = 200, ret = new { username = user, sid, token = Guid.NewGuid().ToString("N"), vodtoken = Guid.NewGuid().ToString("N") } });
                    break;
                case "appdemo/user/logout":
                    answer = Json(new { code = sessions.TryRemove(form["sid"] ?? "", out _) ? 200 : 401 });
                    break;
                case "appdemo/room/create":
                    if (!sessions.TryGetValue(form["sid"] ?? "", out var owner))
                    {
                        answer = Json(new { code = 401, msg = "未登录" });
                        break;
                    }
                    var room = new Random().Next(10000000, 99999999).ToString();
                    var cid = Guid.NewGuid().ToString("N");
                    answer = Json(new
                    {
                        code = 200,
                        ret = new
                        {
                            roomid = room,
                            pushUrl = $"rtmp://127.0.0.1/live/{cid}?owner={owner}",
                            rtmpPullUrl = $"rtmp://127.0.0.1/live/{cid}",
                            hlsPullUrl = BaseUrl + $"live/{cid}.m3u8",
                            httpPullUrl = BaseUrl + $"live/{cid}.flv",
                            cid,
                        },
                    });
                    break;
            }
        }
    }
}
