/*
 * Chat messaging contract: SendMessage posts text to a room and reports a LiveActionBackModel,
 * while the other three register callbacks for notification models.
 */
using System;
using DORBEREL.App.Live.LiveModel;

namespace DORBEREL.App.Live.LiveServices
{
    public interface IMChartManagerServices
    {
        void SendMessage(String message, String roomId, Action<LiveActionBackModel> back);

        void WillSendMessage(Action<IMChartNotificationModel> model);

        void ReceiveTextMessages(Action<IMChartNotificationModel> model);

        void ReceiveSystemMessages(Action<IMChartNotificationModel> model);
    }
}
