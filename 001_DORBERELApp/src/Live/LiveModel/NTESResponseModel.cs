/*
 * Reply shapes for the live server. Every reply has a code and a message, and the login and
 * room-create replies add a ret object holding their data, which IMLoginManager and
 * IMChartRoomManager read.
 */
namespace DORBEREL.App.Live.LiveModel
{
    public class LiveResponseModel
    {
        public int code;
        public string msg;
    }


    public class NTESDaoLoginInfo
    {
        public string username;
        public string sid;
        public string token;
        public string vodtoken;
    }

    public class NTESDaoLoginModel : LiveResponseModel
    {
        public NTESDaoLoginInfo ret;
    }

    public class NTESAnchorChatroomInfo{

        public string roomid;
        public string pushUrl;
        public string rtmpPullUrl;
        public string hlsPullUrl;
        public string httpPullUrl;
        public string cid;
    }

    public class NTESAnchorChatroomModel : LiveResponseModel
    {
        public  NTESAnchorChatroomInfo ret;
    }

}
