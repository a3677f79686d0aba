// Stand-ins for the live SDKs: NetEase IM (IMChartLoginServices, IMChartRoomServices, IMChartManagerServices) as
// one in-memory chat room, driven by the im commands; live capture (IMediaCaptureServices) printing preview, push
// and stop; the iOS keyboard (IMKeyBoardServices) showing while type types.
using System;
using System.Collections.Generic;
using System.Linq;
using DORBEREL.App.Live;
using DORBEREL.App.Live.LiveModel;
using DORBEREL.App.Live.LiveRenderer;
using DORBEREL.App.Live.LiveServices;

namespace DORBEREL.Device
{
    /// <summary>Like the SDK, it answers and notifies on the main thread; members are its own records.</summary>
    public class ChatRoom : IMChartLoginServices, IMChartRoomServices, IMChartManagerServices
    {
        readonly Phone phone;
        readonly Dictionary<string, IMUserModel> members = new Dictionary<string, IMUserModel>();
        IMUserModel self;
        string room;
        Action<IMChartNotificationModel> willSend, onText, onSystem;

        public ChatRoom(Phone phone) { this.phone = phone; }

        public void LoginSDK(string username, string token, Action<LiveActionBackModel> back)
        {
            var ok = !string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(token);
            if (ok)
                self = new IMUserModel { username = username, nickname = username, token = token };
            phone.Print(ok ? "[im] signed in as " + username : "[im] sign-in refused");
            Answer(back, LiveActionBackModel.Result(ok));
        }

        public void LoginOutSDK(Action<LiveActionBackModel> back)
        {
            self = null;
            Answer(back, LiveActionBackModel.Result(true));
        }

        public void EnterChartRoom(string roomID, Action<LiveActionBackModel> back)
        {
            var ok = self != null && !string.IsNullOrEmpty(roomID);
            if (ok)
            {
                room = roomID;
                members.Clear();
                phone.Print("[im] entered room " + roomID);
            }
            Answer(back, LiveActionBackModel.Result(ok));
        }

        public void ExitChatroom(string roomID, Action<LiveActionBackModel> back)
        {
            var ok = room == roomID;
            if (ok)
                room = null;
            Answer(back, LiveActionBackModel.Result(ok));
        }

        public void KiceMember(string userId, string roomId, Action<LiveActionBackModel> back)
        {
            if (roomId != room || !members.Remove(userId))
            {
                Answer(back, LiveActionBackModel.Result(false, "不在聊天室"));
                return;
            }
            phone.Print($"[im] {userId} kicked out");
            Answer(back, LiveActionBackModel.Result(true));
        }

        public void MuteMember(string userId, string roomId, bool isMute, Action<LiveActionBackModel> back)
        {
            if (roomId != room || !members.TryGetValue(userId, out var member))
            {
                Answer(back, LiveActionBackModel.Result(false, "不在聊天室"));
                return;
            }
            member.isMute = isMute;
            phone.Print($"[im] {userId} {(isMute ? "muted" : "unmuted")}");
            Answer(back, LiveActionBackModel.Result(true));
            System(isMute ? IMChartRommNotification.AddMute : IMChartRommNotification.RemoveMute, member,
                   isMute ? "被禁言" : "被解除禁言", ELiveMessageType.SystemMessage);
        }

        /// <summary>The sender's own message: WillSendMessage's handler first, then the sender's callback.</summary>
        public void SendMessage(string message, string roomId, Action<LiveActionBackModel> back)
        {
            if (self == null || roomId != room)
            {
                Answer(back, LiveActionBackModel.Result(false));
                return;
            }
            phone.Print($"[im] {self.username} says {message}");
            Notify(willSend, new IMChartNotificationModel
            {
                type = IMChartRommNotification.Text,
                user = Copy(self),
                textMsg = new IMMessageModel { text = message, fromID = self.username },
            });
            Answer(back, LiveActionBackModel.Result(true));
        }

        void Answer(Action<LiveActionBackModel> back, LiveActionBackModel result) => phone.Loop.Post(() => back?.Invoke(result));

        static IMUserModel Copy(IMUserModel user) =>
            new IMUserModel { username = user.username, nickname = user.nickname, headUrl = user.headUrl, isMute = user.isMute };

        void Notify(Action<IMChartNotificationModel> handler, IMChartNotificationModel model) => phone.Loop.Post(() => handler?.Invoke(model));

        public void WillSendMessage(Action<IMChartNotificationModel> model) => willSend = model;
        public void ReceiveTextMessages(Action<IMChartNotificationModel> model) => onText = model;
        public void ReceiveSystemMessages(Action<IMChartNotificationModel> model) => onSystem = model;

        void System(IMChartRommNotification type, IMUserModel user, string text, ELiveMessageType kind) =>
            Notify(onSystem, new IMChartNotificationModel
            {
                type = type,
                user = Copy(user),
                textMsg = new IMMessageModel { showName = user.nickname, text = text, fromID = user.username, type = kind },
            });

        /// <summary>im enter USER / im say USER TEXT / im exit USER: another member acts in the room.</summary>
        public void Command(string rest)
        {
            var parts = rest.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (room == null || parts.Length < 2)
            {
                phone.Print(room == null ? "[im] no chat room open" : "[im] usage: im enter|say|exit USER [TEXT]");
                return;
            }
            var name = parts[1];
            members.TryGetValue(name, out var member);
            switch (parts[0])
            {
                case "enter":
                    member = new IMUserModel { username = name, nickname = name, headUrl = "avatar_" + name };
                    members[name] = member;
                    phone.Print($"[im] {name} entered");
                    System(IMChartRommNotification.Enter, member, "进入了直播间", ELiveMessageType.SystemMessage);
                    break;
                case "say" when member != null && parts.Length == 3:
                    if (member.isMute)
                    {
                        phone.Print($"[im] {name} is muted");
                        break;
                    }
                    Notify(onText, new IMChartNotificationModel
                    {
                        type = IMChartRommNotification.Text,
                        user = Copy(member),
                        textMsg = new IMMessageModel { showName = name, text = parts[2], fromID = name },
                    });
                    break;
                case "exit" when member != null:
                    members.Remove(name);
                    phone.Print($"[im] {name} left");
                    System(IMChartRommNotification.Exit, member, "离开了直播间", ELiveMessageType.ExitRoom);
                    break;
                default:
                    phone.Print($"[im] {name} is not in the room");
                    break;
            }
        }
    }

    class MediaCapture : IMediaCaptureServices
    {
        readonly Phone phone;

        public MediaCapture(Phone phone) { this.phone = phone; }

        public void StartVideoPreview(LivePreView view, string pushUrl, Action<bool> isSuccess)
        {
            phone.Print("[live] camera preview on, push address " + pushUrl);
            isSuccess?.Invoke(!string.IsNullOrEmpty(pushUrl));
        }

        public void StartLiveStream(Action<bool> isSuccess, Action<string> error)
        {
            phone.Print("[live] pushing the stream");
            isSuccess?.Invoke(true);
        }

        public void BottomBarSelectFilter(LiveFilterType filtertype) => phone.Print("[live] filter " + filtertype);

        public void StopLiveStream() => phone.Print("[live] stream stopped");

        public void SwitchCamera() => phone.Print("[live] camera switched");
    }

    class KeyBoard : IMKeyBoardServices
    {
        public Action<double> Show;
        public Action Hide;

        public void KeyBoardWillShow(Action<double> height) => Show = height;
        public void KeyBoardWillHide(Action ac) => Hide = ac;
    }

    public partial class Phone
    {
        ChatRoom chatRoom;
        readonly KeyBoard keyboard = new KeyBoard();

        void RegisterLive()
        {
            chatRoom = new ChatRoom(this);
            Xamarin.Forms.DependencyService.RegisterSingleton<IMChartLoginServices>(chatRoom);
            Xamarin.Forms.DependencyService.RegisterSingleton<IMChartRoomServices>(chatRoom);
            Xamarin.Forms.DependencyService.RegisterSingleton<IMChartManagerServices>(chatRoom);
            Xamarin.Forms.DependencyService.RegisterSingleton<IMediaCaptureServices>(new MediaCapture(this));
            Xamarin.Forms.DependencyService.RegisterSingleton<IMKeyBoardServices>(keyboard);
            LiveAPIPath.Userlogin = Server.BaseUrl + "appdemo/user/login";
            LiveAPIPath.UserLoginOut = Server.BaseUrl + "appdemo/user/logout";
            LiveAPIPath.RoomCreate = Server.BaseUrl + "appdemo/room/create";
        }

        partial void MoreCommand(string verb, string rest, ref bool handled)
        {
            if (verb == "im")
            {
                handled = true;
                chatRoom.Command(rest);
            }
        }

        /// <summary>The iOS keyboard comes up while typing, and goes down after.</summary>
        partial void KeyboardShown(bool shown)
        {
            if (Settings.Platform != Xamarin.Forms.Device.iOS)
                return;
            Print(shown ? "[phone] keyboard up" : "[phone] keyboard down");
            // A real iOS keyboard reports a height that depends on the device and keyboard; this
            // stub always reports 260.
            if (shown)
                keyboard.Show?.Invoke(260);
            else
                keyboard.Hide?.Invoke();
        }
    }
}
