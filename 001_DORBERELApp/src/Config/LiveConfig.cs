/*
 * Holds live-streaming settings: the channel-creation endpoint and app key as constants, plus the
 * broadcaster login name and password as reassignable static fields.
 */
namespace DORBEREL.App.Config
{
    public class LiveConfig
    {
        public const string CreateLiveChannel = "https://vcloud.163.com/app/channel/create";
        /// <summary>
        /// 开发者平台分配的AppKey
        /// </summary>
        public const string AppKey = "YOUR_LIVE_APP_KEY";

        /// <summary>
        /// 主播登录账号（设置项）
        /// </summary>
        public static string UserName = "demo_user";
        public static string Password = "<password>";

    }
}
