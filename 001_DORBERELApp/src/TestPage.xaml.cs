/*
 * Test page with two buttons. The first takes a photo through the camera service and shows it in
 * img when a result comes back. The second starts WeChat login and, with the code it receives,
 * requests an access token through a GET built from WeChatConfig values.
 */
using DORBEREL.App.Services;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DORBEREL.App
{
    /// <summary>
    /// 相机功能测试代码
    /// </summary>
    public partial class TestPage : ContentPage
    {
        public TestPage()
        {
            InitializeComponent();
            btn1.Clicked += async (sender, e) =>
             {

                 var result = await DependencyService.Get<ICameraService>().TakePictureAsync();
                 if (result != null)
                 {
                     img.Source = result.Picture;
                 }
             };
            btn2.Clicked += (sender, e) =>
            {
                DependencyService.Get<IWeChatServices>().WeChatLogin(obj =>
                {
                    //通过code获取access_token
                    string url = DORBEREL.App.Config.WeChatConfig.WX_OAUTH_URL + "access_token?appid=" + DORBEREL.App.Config.WeChatConfig.AppID + "&secret=" + DORBEREL.App.Config.WeChatConfig.AppSecret + "&code=" + obj + "&grant_type=authorization_code";

                    HttpHelper httpHelper = new HttpHelper();
                    var result = httpHelper.Get<Dictionary<string, string>>(url);
                });
            };
        }
    }
}
