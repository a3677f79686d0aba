/*
 * Keeps shared live-room state: the push URL and room id set when a room is created, a capped chat
 * message list, and lists of head models and head views looked up by username. The lists are
 * reached through the lazily created shared instance, while PushUrl and RoomId are static.
 */
using System.Collections.Generic;
using DORBEREL.App.Live.LiveModel;
using DORBEREL.App.Live.LiveViews;
using DORBEREL.App.Utils;
using Newtonsoft.Json;
namespace DORBEREL.App.Live.LiveManagers
{
    public class LiveDataCenterManager
    {
        static LiveDataCenterManager instence;
        public static LiveDataCenterManager ShareInstence()
        {
            if(instence == null)
            {
                instence = new LiveDataCenterManager();
            }
            return instence;
        }

        /// <summary>
        /// Set by IMChartRoomManager.CreateChatRoom from the room-create reply.
        /// </summary>
        public static string PushUrl { get; set; }
        public static string RoomId { get; set; }

        public List<IMUserModel> chartData = new List<IMUserModel>();
        public List<LiveHeadModel> headList = new List<LiveHeadModel>();
        public List<LiveHeadView> headViewList = new List<LiveHeadView>();

        /// <summary>
        /// Each add trims the list at once, so the count never goes past 301.
        /// </summary>
        public void ChartAddNewMessage(IMUserModel model)
        {
            chartData.Add(model);
            ChartRemoveMessage();
        }

        public void ChartRemoveMessage()
        {
            // Once the list passes 300, the 100 oldest entries at the front are removed; for
            // example, 301 entries become 201.
            if(chartData.Count>300)
            {
                chartData.RemoveRange(0,100);
            }
        }

        /// <summary>
        /// Matches on user.username and returns true at the first hit; an empty list gives false.
        /// </summary>
        public  bool SearchByUserID(string userID)
        {
            foreach (var item in headList)
            {
                if (item.user.username == userID)
                {
                    return true;
                }
            }
            return false;
        }

        public LiveHeadModel FindLiveHeadModel(string userID)
        {
            foreach (var item in headList)
            {
                if (item.user.username == userID)
                {
                    return item;
                }
            }
            return null;
        }

        public LiveHeadView FindLiveHeadView(string userID)
        {
            foreach (var item in headViewList)
            {
                if (item.user.username == userID)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes only the first head model whose user.username matches and leaves headViewList
        /// untouched; when nothing matches, nothing changes.
        /// </summary>
        public void  DeleteByUserID(string userID)
        {
            LiveHeadModel deleteModel = null;
            foreach (var item in headList)
            {
                if (item.user.username == userID)
                {
                    deleteModel = item;
                    break;
                }
            }
            if(deleteModel!=null)
            {
                headList.Remove(deleteModel);
            }

        }

    }
}
