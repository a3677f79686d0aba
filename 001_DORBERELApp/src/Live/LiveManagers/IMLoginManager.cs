/*
 * Logs a user in by posting the username and password. On a reply with code 200 it keeps the
 * reply's session id and token in the static CurrentLoginUser, which other managers read for later
 * requests. The outcome reaches the callback as true or false.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using DORBEREL.App.Live.LiveModel;
using Newtonsoft.Json;
namespace DORBEREL.App.Live.LiveManagers
{
    public class IMLoginManager
    {
        /// <summary>
        /// Holds the session from the last successful login; a failed login leaves it as it was.
        /// </summary>
        public static IMUserModel CurrentLoginUser;
        public static void LoginUser(IMUserModel model, Action<bool> action)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("username",model.username);
            dict.Add("password", model.password);
            HttpHelper helper = new HttpHelper();
            NTESDaoLoginModel loginModel = helper.Post<NTESDaoLoginModel>(LiveAPIPath.Userlogin, dict);
            // Only code 200 counts as success; the new user object takes name, sid and token from
            // ret, and does not copy the password.
            if(loginModel.code == 200)
            {
                CurrentLoginUser = new IMUserModel
                {
                    username = loginModel.ret.username,
                    sid = loginModel.ret.sid,
                    token = loginModel.ret.token,
                    vodToken = loginModel.ret.token                
                };
                action?.Invoke(true);
            }
            else
            {
                action?.Invoke(false);
            }
        }
    }
}
