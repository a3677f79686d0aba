/*
 * Chat room contract: enter or exit a room, or kick or mute a user in a room, by id. Each call
 * reports through a LiveActionBackModel callback, and MuteMember also passes the isMute flag.
 */
using System;
using DORBEREL.App.Live.LiveModel;

namespace DORBEREL.App.Live.LiveServices
{
    public interface IMChartRoomServices
    {
        void EnterChartRoom(String roomID, Action<LiveActionBackModel> back);

        void ExitChatroom(String roomID, Action<LiveActionBackModel> back);

        void KiceMember(String userId, String roomId, Action<LiveActionBackModel> back);

        void MuteMember(String userId, String roomId, Boolean isMute, Action<LiveActionBackModel> back);

    }
}
