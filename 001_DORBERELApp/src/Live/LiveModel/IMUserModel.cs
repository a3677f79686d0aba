/*
 * Plain user record shared by login, chat and head views; username is the key the live managers
 * match on.
 */
namespace DORBEREL.App.Live.LiveModel
{
    public class IMUserModel
    {
        public string username;
        public string nickname;
        public string password;
        public string token;
        public string sid;
        public string vodToken;
        public string headUrl;
        public string endorse;
        public bool isMute;
    }
}
