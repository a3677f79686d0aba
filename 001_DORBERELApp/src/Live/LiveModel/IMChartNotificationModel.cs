/*
 * Bundles a chat room notification's type with a message and a user, both created up front.
 */
namespace DORBEREL.App.Live.LiveModel
{
    public class IMChartNotificationModel
    {
        public IMChartRommNotification type {get;set;}
        public IMMessageModel textMsg = new IMMessageModel();
        public IMUserModel user = new IMUserModel();
    }
}
