/*
 * Builds the live server endpoint URLs by prefixing one fixed base address to each relative path;
 * each static field is computed once, when the class is first used.
 */
namespace DORBEREL.App.Live
{
    public static class LiveAPIPath
    {
        public static string ToLiveServerPath(this string str)
        {
            return "https://vcloud.163.com/appdemo/" + str;
        }

        public static string Userlogin = "user/login".ToLiveServerPath();

        public static string UserLoginOut = "user/logout".ToLiveServerPath();

        public static string RoomCreate = "/room/create".ToLiveServerPath(); //创建聊天室

    }
}
