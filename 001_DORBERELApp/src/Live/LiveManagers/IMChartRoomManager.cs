/*
 * Creates a live chat room on the server for the logged-in user. On success it stores the returned
 * push URL and room id in LiveDataCenterManager's static properties, then reports the outcome
 * through a callback. It reads the session id from IMLoginManager.CurrentLoginUser, so a
 * successful LoginUser must come first.
 */
using System;
using System.Collections.Generic;
using DORBEREL.App.Live.LiveModel;
using DORBEREL.App.Utils;
namespace DORBEREL.App.Live.LiveManagers
{
    public class IMChartRoomManager
    {
        static IMChartRoomManager instance;
        /// <summary>
        /// Returns the single instance, which is created on the first call.
        /// </summary>
        public static IMChartRoomManager ShareInstance()
        {
            if(instance == null)
            {
                instance = new IMChartRoomManager();
            }
            return instance;
        }

        public void CreateChatRoom(Action<bool> action)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            string sid = IMLoginManager.CurrentLoginUser.sid;
            string deviceid = GuidTool.GuidTo16String();
            dict.Add("sid", sid);
            dict.Add("deviceid", deviceid);
            HttpHelper helper = new HttpHelper();
            // Post returns the parsed reply directly, so PushUrl and RoomId are already set when
            // the callback runs; any non-null reply counts as success.
            NTESAnchorChatroomModel model = helper.Post<NTESAnchorChatroomModel>(LiveAPIPath.RoomCreate, dict);
            if(model != null)
            {
                LiveDataCenterManager.PushUrl = model.ret.pushUrl;
                LiveDataCenterManager.RoomId = model.ret.roomid;
                action?.Invoke(true);
            }
            else
            {
                action?.Invoke(false);
            }
        }
    }
}
