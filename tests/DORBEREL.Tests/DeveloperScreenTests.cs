/*
 * Drives the developer test pages on a simulated phone: each test opens a page by name, taps
 * buttons by their labels and waits for the log lines those taps produce. Do returns the log
 * position before the command, and WaitFor is given that mark so that lines logged earlier cannot
 * satisfy it.
 */
using System.IO;
using System.Linq;
using DORBEREL.Device;
using Xunit;

namespace DORBEREL.Tests
{
    public class DeveloperScreenTests
    {
        /// <summary>
        /// Waits for the web view before opening the page, then for its screen line, then settles
        /// so that taps do not land before the page is laid out.
        /// </summary>
        static Phone Open(string page, string data = null)
        {
            var phone = Phones.Start(data: data);
            phone.WaitFor("[web] loaded");
            int mark = phone.Do("open " + page);
            phone.WaitFor("[screen] ", mark);
            phone.Settle(300);
            return phone;
        }

        [Fact]
        public void TestBELRENOPayPage_pays_clears_the_cache_and_shows_the_version()
        {
            using var phone = Open("TestBELRENOPayPage");
            int mark = phone.Do("tap 威富通微信支付");
            phone.WaitFor("NOTPAY", mark);
            mark = phone.Do("tap 支付宝支付");
            Assert.Contains("subject=\"商品名\"", phone.WaitFor("[alipay] order", mark));
            mark = phone.Do("tap 清除网页缓存");
            Assert.Matches(@"web view cache cleared \(\d+ bytes\)", phone.WaitFor("web view cache cleared", mark));
            mark = phone.Do("tap 版本号");
            phone.WaitFor("[alert] 版本号: 1.0.0  0 [OK]", mark);
        }

        [Fact]
        public void TestCameraPage_takes_and_picks_pictures()
        {
            var data = Phones.NewDataDir(true);
            // The data folder gets a gallery folder that these two files are written into; a
            // single pick must give p1 and the multi-pick then gives p2.
            File.WriteAllText(Path.Combine(data, "gallery", "p1.jpg"), "1");
            File.WriteAllText(Path.Combine(data, "gallery", "p2.jpg"), "2");
            using var phone = Open("TestCameraPage", data);
            int mark = phone.Do("tap 打开相机");
            Assert.EndsWith(".bmp", phone.WaitFor("[phone] picture", mark));
            mark = phone.Do("tap 相册取图");
            phone.WaitFor("[phone] picture p1.jpg", mark);
            mark = phone.Do("tap 多选图片");
            phone.WaitFor("[phone] picture p2.jpg", mark);
        }

        [Fact]
        public void TestEhkingPage_shares_logs_in_and_opens_TestLivePage()
        {
            using var phone = Open("TestEhkingPage");
            int mark = phone.Do("tap 微信分享");
            phone.WaitFor("[screen] SharePopupPage", mark);
            phone.Settle(500);
            // After each popup choice, pyq or 取消, the popup closes and the test page is shown
            // again.
            mark = phone.Do("tap pyq");
            phone.WaitFor("[screen] TestEhkingPage", mark);
            phone.Do("tap 微信分享");
            phone.Settle(500);
            mark = phone.Do("tap 取消");
            phone.WaitFor("[screen] TestEhkingPage", mark);
            mark = phone.Do("tap 微信登录");
            phone.WaitFor("[alert] success: openID=o_dorberel_user [OK]", mark);
            phone.Do("tap OK");
            mark = phone.Do("tap 直播测试");
            phone.WaitFor("[screen] TestLivePage", mark);
            mark = phone.Do("tap enter");
            phone.Settle();
            // Tapping enter on TestLivePage must leave nothing in the log.
            Assert.Empty(phone.Log.Skip(mark));
        }

        [Fact]
        public void TestPage_shows_the_camera_picture_and_signs_in()
        {
            using var phone = Open("TestPage");
            int mark = phone.Do("tap 拍照");
            // The file name is cut from the log line so that the look output can be checked to
            // show that same picture.
            var picture = phone.WaitFor("[phone] picture", mark).Substring("[phone] picture ".Length);
            mark = phone.Do("look");
            Assert.EndsWith(picture, phone.WaitFor("[look]   image", mark));
            mark = phone.Do("tap 微信登录");
            phone.WaitFor("[wechat] sign-in confirmed", mark);
        }

        [Fact]
        public void LiveEndPage_shows_its_two_backgrounds()
        {
            using var phone = Open("LiveEndPage");
            int mark = phone.Do("look");
            phone.WaitFor("image live_end_background1.png", mark);
            phone.WaitFor("image live_end_background2.png", mark);
        }
    }
}
