/*
 * Live message categories; only Other is set explicitly to 0, so the rest follow as 1, 2 and 3.
 */
namespace DORBEREL.App.Live.LiveModel
{
            public enum ELiveMessageType
            {
                //其它消息
                Other = 0,

                //用户发消息
                NewMessage,

                //系统消息
                SystemMessage,

                //退出房间
                ExitRoom,
            }
        }
