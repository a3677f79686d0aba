/*
 * End-to-end tests that start the app with Phones.Start, drive it with text commands through Do
 * and check the lines it writes to phone.Log. Most steps keep the mark that Do returns and then
 * wait or assert only on log entries after it, so output from earlier steps cannot satisfy a later
 * check. Two tests reuse one data directory across two Start calls, so the second phone sees what
 * the first run stored. The last three tests call app classes directly, running code that needs
 * the app's loop through phone.Loop.Invoke.
 */
using System.IO;
using System.Linq;
using DORBEREL.App;
using DORBEREL.App.Model;
using Xunit;

namespace DORBEREL.Tests
{
    public class PhoneTests
    {
        [Fact]
        public void Launch_shows_the_Android_guide_once_then_main_page()
        {
            // Passing false leaves out storage.json, so this counts as a first launch; the second
            // phone below reuses the same directory to see what the first run saved.
            var data = Phones.NewDataDir(false);
            using (var phone = Phones.Start(data: data))
            {
                phone.WaitFor("[screen] GuideAndroidLoadingPage page 1 of 4");
                // Tapping the start button on page 1 must fail because it only works on the last
                // page, which the three swipes reach (1 + 3 = 4).
                phone.Do("tap 开启生活");
                phone.WaitFor("nothing to tap named 开启生活");
                for (int i = 0; i < 3; i++)
                    phone.Do("swipe");
                phone.WaitFor("page 4 of 4");
                phone.Do("tap 开启生活");
                phone.WaitFor("[screen] MainPage");
            }
            // On the second launch with the same data, the first screen logged must be MainPage,
            // which shows the guide appears only once.
            using (var phone = Phones.Start(data: data))
            {
                // Settle runs before Log is read, so the launch output is in place when the first
                // [screen] line is taken.
                phone.Settle();
                Assert.Equal("[screen] MainPage", phone.Log.First(l => l.StartsWith("[screen]")));
            }
        }

        [Fact]
        public void Launch_on_iOS_pages_the_scroll_view()
        {
            using var phone = Phones.Start("iOS", data: Phones.NewDataDir(false));
            phone.WaitFor("[screen] GuideLoadingPage");
            phone.Do("swipe");
            phone.WaitFor("scrolled to page 2");
            phone.Do("tap 开启生活");
            phone.WaitFor("[screen] MainPage");
        }

        [Fact]
        public void Optional_update_downloads_and_installs_and_is_not_asked_again()
        {
            // latest is set to 1.2.0, which is newer than the app's own 1.0.0 (see the JSCallType
            // 8 check), so the optional update alert with a cancel button appears.
            using var phone = Phones.Start(latest: "1.2.0");
            phone.WaitFor("[alert] 提示: 有新版本发布了，是否前往更新？ [前往] [取消]");
            phone.Do("tap 前往");
            phone.WaitFor("[hud] 下载进度 100%");
            Assert.EndsWith("installer opens dorberel.apk (307200 bytes)", phone.WaitFor("installer opens"));
            // After resume, no alert may show up within 500 ms, so an accepted update is not
            // offered again.
            int mark = phone.Do("resume");
            phone.Settle(500);
            Assert.DoesNotContain(phone.Log.Skip(mark), l => l.StartsWith("[alert]"));
        }

        [Fact]
        public void Forced_update_on_iOS_opens_the_store()
        {
            // force: true gives the alert a single button with no cancel, and on iOS that button
            // opens the App Store instead of starting a download.
            using var phone = Phones.Start("iOS", latest: "1.0.1", force: true);
            phone.WaitFor("[alert] 提示: 有新版本发布了，为不影响使用，请前往更新！ [前往]");
            phone.Do("tap 前往");
            phone.WaitFor("App Store opens itms-apps://");
        }

        [Fact]
        public void Main_page_answers_install_state_and_injects_CheckVersion_on_Setting()
        {
            using var phone = Phones.Start(wechat: false);
            // wechat: false makes the first APPCallBack script report IsInstall as false.
            Assert.Contains("\"IsInstall\":false", phone.WaitFor("[web] script: APPCallBack("));
            // Going to Home/Setting must inject CheckVersion(), and going back must then produce a
            // JSCallType 11 message, each checked only after its own mark.
            int mark = phone.Do("go Home/Setting");
            phone.WaitFor("[web] script: CheckVersion()", mark);
            mark = phone.Do("back");
            phone.WaitFor("\"JSCallType\":11", mark);
        }

        [Fact]
        public void Main_page_shows_the_network_error_and_reloads_when_back_online()
        {
            using var phone = Phones.Start();
            phone.WaitFor("[web] loaded");
            phone.Do("net off");
            // look writes what is on screen; with the network off it must show the network error
            // text.
            int mark = phone.Do("look");
            phone.WaitFor("text 网络状态不佳", mark);
            mark = phone.Do("net on");
            phone.WaitFor("[web] loaded", mark);
            mark = phone.Do("look");
            // Once the network is back, the page reloads and the screen again shows the web page
            // at the server's base URL.
            phone.WaitFor("web page " + Phones.Server.BaseUrl, mark);
        }

        [Fact]
        public void Error_view_refresh_reloads_the_page()
        {
            using var phone = Phones.Start();
            phone.WaitFor("[web] loaded");
            phone.Do("net off");
            // Tapping refresh while offline must log a failed load of the base URL, after which
            // the error view shows its own text.
            int mark = phone.Do("tap 刷新");
            phone.WaitFor("[web] load failed " + Phones.Server.BaseUrl + " (-1009)", mark);
            mark = phone.Do("look");
            phone.WaitFor("text 页面加载有误", mark);
        }

        [Fact]
        public void Share_popup_shares_to_the_chosen_scene_and_back_closes_it()
        {
            using var phone = Phones.Start();
            phone.WaitFor("[web] loaded");
            // JSCallType 4 asks for a share. The image ends in 100X75.jpg, and the Timeline share
            // below expects 800X600.jpg, so the app must rewrite the size in the image name before
            // sharing.
            const string share = "js {\"JSCallType\":4,\"data\":{\"title\":\"T\",\"webPageUrl\":\"http://shop/\",\"img\":\"http://shop/100X75.jpg\"}}";
            phone.Do(share);
            phone.WaitFor("[screen] SharePopupPage");
            // Choosing pyq must share to the Timeline scene, answer the page with a success
            // callback and return to MainPage.
            int mark = phone.Do("tap pyq");
            Assert.Contains("Timeline: T http://shop/ (http://shop/800X600.jpg)", phone.WaitFor("[wechat] share", mark));
            Assert.Contains("分享成功", phone.WaitFor("APPCallBack", mark));
            phone.WaitFor("[screen] MainPage", mark);
            mark = phone.Do(share);
            phone.WaitFor("[screen] SharePopupPage", mark);
            phone.Settle(500);
            // Closing the popup with back must not reload the web page: no [web] loaded line may
            // follow within 300 ms.
            mark = phone.Do("back");
            phone.WaitFor("[screen] MainPage", mark);
            phone.Settle(300);
            Assert.DoesNotContain(phone.Log.Skip(mark), l => l.StartsWith("[web] loaded"));
        }

        [Fact]
        public void Camera_uploads_the_gallery_picture_and_answers_its_url()
        {
            // true writes storage.json so the guide is skipped; the single file written to gallery
            // is the picture that the PhotoLibrary request picks.
            var data = Phones.NewDataDir(true);
            File.WriteAllBytes(Path.Combine(data, "gallery", "a.png"), new byte[] { 1, 2, 3 });
            using var phone = Phones.Start(data: data);
            phone.WaitFor("[web] loaded");
            int mark = phone.Do("js {\"JSCallType\":3,\"data\":{\"Type\":\"PhotoLibrary\",\"Url\":\"" + Phones.Server.BaseUrl + "AppInterface/UploadImage\"}}");
            var answer = phone.WaitFor("\"code\":1", mark);
            // The answer must contain the server's image URL in URL-encoded form, so the uploaded
            // picture's address is passed back to the page.
            Assert.Contains(System.Net.WebUtility.UrlEncode(Phones.Server.BaseUrl + "image/"), answer);
        }

        [Fact]
        public void WeChat_login_answers_the_profile_or_asks_for_WeChat()
        {
            using (var phone = Phones.Start())
            {
                phone.WaitFor("[web] loaded");
                // JSCallType 2 asks for a WeChat login. With WeChat present the callback carries
                // the profile's openid; without it an alert is shown instead.
                int mark = phone.Do("js {\"JSCallType\":2}");
                Assert.Contains("\"openid\":\"o_dorberel_user\"", phone.WaitFor("\"JSCallType\":2", mark));
            }
            using (var phone = Phones.Start(wechat: false))
            {
                phone.WaitFor("[web] loaded");
                int mark = phone.Do("js {\"JSCallType\":2}");
                phone.WaitFor("[alert] 提示: 没有安装微信！", mark);
            }
        }

        [Fact]
        public void Bridge_calls_for_cache_version_update_and_sub_accounts_are_answered()
        {
            using var phone = Phones.Start();
            phone.WaitFor("[web] loaded");
            // JSCallType 7 clears the web cache and confirms with an alert, which must be
            // dismissed before the next call.
            int mark = phone.Do("js {\"JSCallType\":7}");
            phone.WaitFor("[web] cache cleared", mark);
            phone.WaitFor("[alert] 提示: 已清理缓存 [OK]", mark);
            phone.Do("tap OK");
            mark = phone.Do("js {\"JSCallType\":8}");
            Assert.Contains("\"data\":\"1.0.0\"", phone.WaitFor("\"JSCallType\":8", mark));
            // JSCallType 9 downloads from AndroidDownUrl; the size query sets the file to 4000000
            // bytes, and Assert.Single below checks that the installer opens exactly once with the
            // whole file.
            mark = phone.Do("js {\"JSCallType\":9,\"data\":{\"AndroidDownUrl\":\"" + Phones.Server.ApkUrl + "?size=4000000\"}}");
            phone.WaitFor("installer opens dorberel.apk", mark);
            phone.Settle(500);
            Assert.Equal("[phone] installer opens dorberel.apk (4000000 bytes)", Assert.Single(phone.Log.Skip(mark), l => l.Contains("installer opens")));
            // Input that is not valid JSON must be ignored: nothing at all may be logged within
            // 300 ms.
            mark = phone.Do("js {not json");
            phone.Settle(300);
            Assert.Empty(phone.Log.Skip(mark));
            // JSCallType 12 must open SubAccountsPage, whose load logs a (-1005) failure, and back
            // must return to MainPage.
            mark = phone.Do("js {\"JSCallType\":12}");
            phone.WaitFor("[screen] SubAccountsPage", mark);
            phone.WaitFor("(-1005)", mark);
            mark = phone.Do("back");
            phone.WaitFor("[screen] MainPage", mark);
        }

        [Fact]
        public void PopUpBasePage_loads_its_page_and_shows_the_error_view_offline()
        {
            using var phone = Phones.Start();
            phone.WaitFor("[web] loaded");
            // open pushes a PopUpBasePage for the Split URL; it must load that page online and
            // show its own error text once the network is off.
            int mark = phone.Do("open PopUpBasePage " + Phones.Server.BaseUrl + "Split");
            phone.WaitFor("[web] loaded " + Phones.Server.BaseUrl + "Split", mark);
            mark = phone.Do("look");
            phone.WaitFor("text 分账", mark);
            phone.Do("net off");
            mark = phone.Do("look");
            phone.WaitFor("text 哎呀，你的网络有问题", mark);
            phone.Do("net on");
            mark = phone.Do("back");
            phone.WaitFor("[screen] MainPage", mark);
        }

        [Fact]
        public void CheckAppVersion_and_HttpHelper_talk_to_the_server()
        {
            using var phone = Phones.Start(latest: "1.0.1");
            var answer = new System.Threading.Tasks.TaskCompletionSource<bool>();
            bool answeredAtOnce = true;
            // CheckVersion must answer asynchronously, so its callback has not run when the
            // invoked action returns. Within 10 seconds it must report true, since latest 1.0.1 is
            // newer than the app.
            phone.Loop.Invoke(() => { CheckAppVersion.CheckVersion(b => answer.SetResult(b)); answeredAtOnce = answer.Task.IsCompleted; }).Wait();
            Assert.False(answeredAtOnce);
            Assert.True(answer.Task.Wait(10000));
            Assert.True(answer.Task.Result);

            // HttpHelper is used directly. A CheckVersion post must succeed, a get for Android
            // 1.0.1 must read false, an unknown path must give null, and an upload with a bad code
            // must not succeed.
            var http = new HttpHelper();
            var update = http.Post<APIResult>(APIPath.CheckVersion, new System.Collections.Generic.Dictionary<string, string> { { "type", "30" } });
            Assert.True(update.IsSuccess);
            Assert.False(http.Get<bool>(APIPath.CheckVersion, new System.Collections.Generic.Dictionary<string, object> { { "Device", "Android" }, { "Version", "1.0.1" } }));
            Assert.Null(http.Get<APIResult>(Phones.Server.BaseUrl + "no/such/api"));
            Assert.False(http.Post<object, UpLoadImageResultModel>(Phones.Server.BaseUrl + "AppInterface/UploadImage", new { qiniuCode = "%%" }).IsSuccess);
        }

        [Fact]
        public void JSCallBackModel_sign_on_Android_url_encodes_the_data_after_signing()
        {
            using var phone = Phones.Start();
            phone.Loop.Invoke(() =>
            {
                // Reading Sign must sign the fields in sorted order while data is still raw, then
                // leave data URL-encoded, so "a b" becomes "a+b".
                var model = new JSCallBackModel { data = "a b", TimeStamp = "1", Version = "100" };
                var sign = model.Sign;
                Assert.Equal(DORBEREL.App.Utils.SignTool.Sign(new System.Collections.Generic.SortedDictionary<string, object> { { "TimeStamp", "1" }, { "Version", "100" }, { "data", "a b" } }, "YOUR_SIGN_KEY"), sign);
                Assert.Equal("a+b", model.data);
            }).Wait();
        }
    }
}
