/*
 * Test page whose buttons open a share action sheet, run a WeChat login, and push TestLivePage
 * modally. Login gets an authorization code from the WeChat service and exchanges it over HTTP for
 * a token dictionary. It then hands that dictionary to GetUserInfo, which needs its access_token
 * and openid entries. CreateLiveChannel posts a channel name and type to the live endpoint, and
 * any exception there is caught.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Plugin.DownloadManager;
using Xamarin.Forms;
using Plugin.DownloadManager.Abstractions;
using Newtonsoft.Json;
using DORBEREL.App.Controls;
using DORBEREL.App.Model;
using DORBEREL.App.Services;

namespace DORBEREL.App
{
	public partial class TestEhkingPage : ContentPage
	{
		public TestEhkingPage()
		{
			InitializeComponent();


			btn1.Clicked += (sender, e) =>
			{
				return;
			};

			btn2.Clicked += (sender, e) =>
			{
				ShowWeChatShare("");
			};

			btn3.Clicked += (sender, e) =>
			{
				Login();
			};

			btn4.Clicked += (sender, e) =>
			{
				TestLivePage page = new TestLivePage();
				Navigation.PushModalAsync(page);
			};

		}



		void ShowWeChatShare(string json)
		{

			// The sheet gets two key and label pairs plus a callback that receives the chosen type
			// and the page. The callback builds a LinkContent with a title, description, page URL
			// and image.
			var sheet = new ActionSheetViewPage(this, "wx", "微信", "pyq", "朋友圈", (type, page) =>
			{
				var content = new LinkContent();
				content.title = "示例商城";
				content.description = "示例商城，主要针对新时代女性健康美所创立的综合性自助平台，产品内容覆盖了美肤、彩妆、私护三大领域。";
				content.webPageUrl = "http://test4.shop.example/";
				content.bText = false;
				content.img = "https://ss3.bdstatic.com/70cFv8Sh_Q1YnxGkpoWK1HF6hhy/it/u=3196388272,1334063313&fm=206&gp=0.jpg";

			});
			sheet.ShowActivityView();

		}


		void Login()
		{
			DependencyService.Get<IWeChatServices>().WeChatLogin((obj) => {
				// The URL is built by concatenating the app id, the secret and the code returned
				// by the login callback.
				var url = Config.WeChatConfig.WX_OAUTH_URL + "access_token?appid=" + Config.WeChatConfig.AppID + "&secret=" + Config.WeChatConfig.AppSecret + "&code=" + obj + "&grant_type=authorization_code";
				HttpHelper _http = new HttpHelper();
				var dic = _http.Get<Dictionary<string, string>>(url);
				// A response that contains errcode is treated as a failure and nothing is shown.
				// Otherwise the dictionary must hold openid and access_token, or the indexers
				// throw KeyNotFoundException.
				if (!dic.ContainsKey("errcode"))
				{
					GetUserInfo(dic);
					var openId = dic["openid"];
					DisplayAlert("success", "openID=" + openId, "OK");
				}

			});
		}


		void GetUserInfo(Dictionary<string, string> dic)
		{
			var url = Config.WeChatConfig.UserInfoUrl + "access_token=" + dic["access_token"] + "&openid=" + dic["openid"];
			HttpHelper _http = new HttpHelper();
			try
			{
				var userinfo = _http.Get<WXUserInfoModel>(url);
			}
			catch (Exception ex)
			{

			}

		}

		void CreateLiveChannel()
		{
			try
			{
				HttpHelper _http = new HttpHelper();
				Dictionary<string, string> channelDic = new Dictionary<string, string>();
				channelDic.Add("name", "频道名称");
				channelDic.Add("type", "0");
				// Post sends the name and type fields and returns a LiveChannelResultModel. A null
				// result or a failed request ends in the catch block.
				var result = _http.Post<LiveChannelResultModel>(Config.LiveConfig.CreateLiveChannel, channelDic);
				var c = result.code;
			}
			catch (Exception ex)
			{

			}
		}
	}

	/// <summary>
	/// Plain public fields that take the user info response requested by GetUserInfo.
	/// </summary>
	public class WXUserInfoModel
	{
		public string openid;
		public string nickname;
		public int sex;
		public string language;
		public string city;
		public string province;
		public string country;
		public string headimgurl;
		public List<object> privilege;
		public string unionid;
	}
}
