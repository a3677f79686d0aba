/*
 * Tests LivePage on a simulated phone against a scripted chat service: im enter, say and exit
 * commands act as other members, and look dumps the screen as log lines. Each test starts a fresh
 * phone and waits until the stream is pushing, which comes after sign-in, room creation and camera
 * preview, so those steps have finished before any test command runs. The live manager's head list
 * is shared and outlives a phone, so it is cleared before every start.
 */
using System.Linq;
using DORBEREL.App.Live.LiveManagers;
using DORBEREL.App.Live.LiveModel;
using DORBEREL.App.Live.LiveViews;
using DORBEREL.Device;
using Xunit;

namespace DORBEREL.Tests
{
    public class LivePageTests
    {
        /// <summary>Opens LivePage and waits until it streams in its chat room.</summary>
        static Phone Live(string platform = "Android")
        {
            // Heads left by an earlier test would otherwise show up in the audience strip and
            // count.
            LiveDataCenterManager.ShareInstence().headViewList.Clear();
            var phone = Phones.Start(platform);
            phone.WaitFor("[web] loaded");
            int mark = phone.Do("open LivePage");
            phone.WaitFor("[live] pushing the stream", mark);
            return phone;
        }

        static string[] Look(Phone phone)
        {
            int mark = phone.Do("look");
            phone.Settle();
            // Only lines logged after the look command are returned, so rows from an earlier look
            // cannot match.
            return phone.Log.Skip(mark).ToArray();
        }

        [Fact]
        public void Opening_signs_in_creates_the_room_and_starts_the_stream()
        {
            using var phone = Live();
            // The whole log is searched because these lines are written before the stream starts,
            // ahead of any mark.
            var log = string.Join("\n", phone.Log);
            Assert.Contains("[im] signed in as demo_user", log);
            Assert.Contains("[live] camera preview on, push address rtmp://127.0.0.1/live/", log);
            Assert.Contains("[im] entered room ", log);
        }

        [Fact]
        public void Chat_shows_members_messages_and_what_you_send()
        {
            using var phone = Live();
            phone.Do("im enter alice");
            phone.Do("im say alice 你好主播");
            phone.Do("tap bottom_chart");
            phone.Do("type 欢迎大家");
            phone.Do("tap 发送");
            phone.WaitFor("[im] demo_user says 欢迎大家");
            var screen = Look(phone);
            Assert.Contains("[look]   row alice  进入了直播间", screen);
            Assert.Contains("[look]   row alice  你好主播", screen);
            Assert.Contains("[look]   row demo_user  欢迎大家", screen);
            // Tapping a chat row picks that member, so 管理 opens the sheet that acts on alice.
            int mark = phone.Do("tap alice  你好主播");
            phone.Do("tap 管理");
            phone.WaitFor("[sheet] : [禁言] [踢出聊天室] [取消]", mark);
        }

        [Fact]
        public void Audience_heads_and_count_follow_members()
        {
            using var phone = Live();
            phone.Do("im enter alice");
            phone.Do("im enter bob");
            var screen = Look(phone);
            Assert.Contains("[look]   button [avatar_alice]", screen);
            // text shows the audience count: 2 with two members, 1 after one leaves.
            Assert.Contains("[look]   text 2", screen);
            phone.Do("im exit alice");
            screen = Look(phone);
            Assert.DoesNotContain("[look]   button [avatar_alice]", screen);
            Assert.Contains("[look]   text 1", screen);
            Assert.Contains("[look]   row alice  离开了直播间", screen);
            // The strip is built on the phone's loop; Wait blocks until it has run, so a failed
            // assertion inside it reaches the test.
            phone.Loop.Invoke(() =>
            {
                var strip = new LiveAudienceHeadView(100, 30);
                var left = new LiveHeadView { user = new IMUserModel() };
                strip.AudienceEnter(left);
                strip.AudienceEnter(new LiveHeadView { user = new IMUserModel() });
                // Exit removes that very view, leaving one of the two.
                strip.AudienceExit(left);
                Assert.Single(strip.data);
            }).Wait();
        }

        [Fact]
        public void Head_card_mutes_unmutes_kicks_and_reports()
        {
            using var phone = Live();
            phone.Do("im enter alice");
            phone.Do("tap avatar_alice");
            phone.Do("tap 管理");
            phone.WaitFor("[sheet] : [禁言] [踢出聊天室] [取消]");
            phone.Do("tap 禁言");
            phone.WaitFor("[im] alice muted");
            int mark = phone.Do("im say alice 还在吗");
            phone.WaitFor("[im] alice is muted", mark);
            mark = phone.Do("tap 管理");
            // While alice is muted the first choice reads 解除禁言; after unmuting it reads 禁言 again.
            phone.WaitFor("[sheet] : [解除禁言] [踢出聊天室] [取消]", mark);
            phone.Do("tap 解除禁言");
            phone.WaitFor("[im] alice unmuted");
            mark = phone.Do("tap 管理");
            phone.WaitFor("[sheet] : [禁言]", mark);
            phone.Do("tap 踢出聊天室");
            phone.WaitFor("[im] alice kicked out");
            // Kicking alice out removes her from the count, which drops to 0.
            Assert.Contains("[look]   text 0", Look(phone));
            mark = phone.Do("tap 举报");
            phone.WaitFor("[sheet] : [色情淫秽] [敲诈勒索] [语言低俗] [恶意扰乱直播间秩序] [取消]", mark);
        }

        [Fact]
        public void Share_popup_opens_and_closes()
        {
            using var phone = Live();
            int mark = phone.Do("tap share");
            phone.WaitFor("[screen] SharePopupPage", mark);
            phone.Settle(500);
            mark = phone.Do("tap 取消");
            phone.WaitFor("[screen] LivePage", mark);
        }

        [Fact]
        public void Exit_asks_then_stops_the_stream_and_closes()
        {
            using var phone = Live();
            phone.Do("tap bottom_exit");
            phone.WaitFor("[alert] 提示: 是否退出直播？ [确定] [取消]");
            int mark = phone.Do("tap 确定");
            phone.WaitFor("[live] stream stopped", mark);
            phone.WaitFor("[screen] MainPage", mark);
            mark = phone.Do("im enter bob");
            // After exit the chat room is closed, so a new member has no room to enter.
            phone.WaitFor("[im] no chat room open", mark);
        }

        [Fact]
        public void On_iOS_the_keyboard_shows_and_its_return_key_sends()
        {
            // On iOS, typing brings up the keyboard, its return key sends the text and the
            // keyboard then goes down.
            using var phone = Live("iOS");
            phone.Do("tap bottom_chart");
            int mark = phone.Do("type 你好");
            phone.WaitFor("[phone] keyboard up", mark);
            phone.WaitFor("[im] demo_user says 你好", mark);
            phone.WaitFor("[phone] keyboard down", mark);
        }
    }
}
