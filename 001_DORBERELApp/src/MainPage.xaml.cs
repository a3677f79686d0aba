/*
 * Hosts a web view page that loads the configured site and acts as its native bridge. Pages in the
 * web view post JSON through the "APPCall" handler, and RegisterCallback reads the JSCallType and
 * routes each request to a native feature: WeChat login and sharing, payment, photo upload, cache
 * clearing, version checks or app update. Results go back to the page through APPCallBack, which
 * injects a JavaScript APPCallBack call. The JSON string it carries is encoded according to
 * GlobalConfig.ServerVersion. An error view shares the grid with the web view and is swapped in
 * when connectivity drops or certain navigations fail, and isNeedReload makes the page reload once
 * when the network returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using DORBEREL.App.Services;
using DORBEREL.App.Controls;
using DORBEREL.App.Model;
using DORBEREL.App.Model.BELRENOPay;
using ModernHttpClient;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using DORBEREL.App.Utils;
using DORBEREL.App.Enum;
using Controls.ProcessHUD;
using System.Threading.Tasks;
using DORBEREL.App.Config;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using System.Net;
using Plugin.Connectivity;
using Plugin.DownloadManager;
using DORBEREL.App.Manager;
using DORBEREL.App.Views;
using DORBEREL.App.WebView;
using DORBEREL.App.Extensions;

namespace DORBEREL.App
{
	public partial class MainPage : ContentPage
	{

        /// <summary>
        /// Root address for the first load. InitItems copies it into web.Uri, so the Android login
        /// branch that later reassigns it does not change the page already loaded.
        /// </summary>
        string urlString = WebViewConfig.Url;


        IDisplayService display = DependencyService.Get<IDisplayService>();
		/// <summary>
		/// Hides the navigation bar before InitializeComponent, builds the grid children in
		/// InitItems, then subscribes to connectivity changes.
		/// </summary>
		public MainPage ()
		{
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent ();

            InitItems();


            // Runs on each connectivity change. Losing the connection swaps the web view for the
            // network error view and records that a reload is owed. Regaining it reloads once if a
            // reload is owed, then swaps the views back.
            CrossConnectivity.Current.ConnectivityChanged += (sender, e) =>
            {
                if (!e.IsConnected)
                {
                    errView.IsVisible = true;
                    errView.IsHidden(false);
                    errView.SetType(PageErrorType.NetWorkError);
                    web.IsVisible = false;
                    isNeedReload = true;
                }
                else
                {
                    if (isNeedReload)
                    {
                        web.WebReload();
                        // isNeedReload is true here, so this sets it to false; a second reconnect
                        // without a new drop does not reload again.
                        isNeedReload = !isNeedReload;
                    }
                    errView.IsVisible = false;
                    errView.IsHidden(true);
                    web.IsVisible = true;
                }
            };

        }

        /// <summary>
        /// The connectivity event reports changes, so a page that appears while already offline is
        /// caught here instead. Only the offline case is handled; the connected case is left to the
        /// event.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            if (!CrossConnectivity.Current.IsConnected)
            {
                errView.IsVisible = true;
                errView.IsHidden(false);
                errView.SetType(PageErrorType.NetWorkError);
                web.IsVisible = false;
                isNeedReload = true;
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                // On Android the back-press service reports each press to this callback. A true
                // value first closes an open share popup, and only when none is open does the web
                // view navigate back.
                DependencyService.Get<IAndroidBackPressedServices>().OnBackPressed(isBack =>
                {
                    if (isBack)
                    {
                        if (TmpShare != null)
                        {
                            PopupNavigation.PopAsync(true);
                            TmpShare = null;
                            return;
                        }
                        else
                        {
                            web.WebGoBack();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The share popup being shown, or null. ShowWeChatShare sets it after pushing the popup,
        /// and it is cleared whenever the popup is popped, so the Android back handler can close it
        /// first.
        /// </summary>
        DORBEREL.App.Controls.SharePopupPage TmpShare = null;
        /// <summary>
        /// Set whenever the error view replaces the web view, and read by the reconnect branch to
        /// reload the page once.
        /// </summary>
        bool isNeedReload;
        /// <summary>
        /// Created at field initialization so InitItems can hand it to the error view and register
        /// callbacks on it before adding it to the grid.
        /// </summary>
        public FormsWebView web = new FormsWebView();
        string tmpAndroidCode = "";


        DORBEREL.App.Views.PageErrorView errView;


        #region 初始化 设备信息


        /// <summary>
        /// Lays out the grid rows: progress bar in row 0, an iOS-only 20-unit black label in row 1,
        /// the hidden error view in row 2 and the web view in row 3. The error view is built around
        /// the web view, and the web view gets its URL, JS bridge and progress callback before it
        /// is placed in the grid.
        /// </summary>
        void InitItems()
        {
            errView = new PageErrorView(web);
            errView.IsVisible = false;

            rootGrid.Children.Add(errView, 0, 2);


            var pro = new ProgressBarView();
            rootGrid.Children.Add(pro, 0,0);


            var device = Device.RuntimePlatform;

            if (device == Device.iOS)
            {
                var lb = new Xamarin.Forms.Label()
                {
                    HeightRequest = 20,
                    BackgroundColor = global::Xamarin.Forms.Color.Black
                };

                rootGrid.Children.Add(lb, 0, 1);
            }
     

            web.ContentType = WebViewContentType.Internet;
            web.Uri = urlString;

            RegisterCallback();

            // Progress reports are moved to the main thread because they update the progress bar
            // and may inject JavaScript through LoadingDeal.
            web.ProgessCallBack(process => {

                Device.BeginInvokeOnMainThread(() => {

                    pro.ProgessChange(process);

                    LoadingDeal(process);
                
                });
            });
            
            rootGrid.Children.Add(web, 0, 3);
            // Only the two codes below swap in the load error view; other navigation errors leave
            // the web view visible. Like a network drop, this sets isNeedReload, so the next
            // reconnect event reloads the page.
            web.NavigationErrored += delegate (NavigationErroredDelegate eventObj)
            {
                if (eventObj.Code == -1009
                    || eventObj.Code == -1005)
                {
                    errView.SetType(PageErrorType.WebLoadError);
                    errView.IsVisible = true;
                    errView.IsHidden(false);
                    web.IsVisible = false;
                    isNeedReload = true;
                }
            };

        }

        #endregion

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Runs on each progress report, but only a value exactly equal to 1 acts, so partial
        /// progress does nothing. Which page finished is read from WebViewConfig.TmpUrl. A settings
        /// page triggers CheckVersion() in the page, and the root URL triggers the install-status
        /// report. Any exception is swallowed.
        /// </summary>
        void LoadingDeal(double process)
        {
            if (process == 1)
            {
                try
                {
                    if (WebViewConfig.TmpUrl.Contains("Home/Setting"))
                    {
                        Device.BeginInvokeOnMainThread(() => {

                            CheckVersionCallBack(string.Empty);
                        });
                    }
                    else if (WebViewConfig.TmpUrl == WebViewConfig.Url)
                    {
                        IsInstallSoft();
                    }
             
                }
                catch (Exception ex)
                {
                    
                }
            }

        }

        /// <summary>
        /// Sends a JSON reply into the page by injecting APPCallBack('...'). Most native features
        /// end here. It posts to the main thread itself, so callers on other threads can use it
        /// directly.
        /// </summary>
        void APPCallBack(string json)
        {
            Device.BeginInvokeOnMainThread(() => {

                // Servers newer than 1.0.0 receive URL-encoded JSON, which needs no quote
                // escaping. Older ones receive the raw JSON with backslashes and single quotes
                // escaped, so it survives inside the single-quoted JavaScript literal.
                if (GlobalConfig.ServerVersion > "1.0.0".AppVersionToDouble())
                {
                    json = WebUtility.UrlEncode(json);
                }
                else if (json != null)
                {
                    // Backslashes are doubled before quotes are escaped; in the other order, the
                    // backslash added before each quote would itself be doubled. For example
                    // {"a":"it's"} becomes {"a":"it\'s"}.
                    json = json.Replace("\\", "\\\\").Replace("'", "\\'");
                }


                // On the older path, a null json formats as APPCallBack('').
                string s = string.Format("APPCallBack('{0}')", json);

                web.InjectJavascript(s);
            });

        }

        /// <summary>
        /// Ignores its argument and asks the page to run its own CheckVersion() function.
        /// LoadingDeal calls it when a settings page finishes loading.
        /// </summary>
        void CheckVersionCallBack(string json)
        {
            Device.BeginInvokeOnMainThread(() => {

               
                string s = "CheckVersion()";

                web.InjectJavascript(s);
            });

        }


        /// <summary>
        /// Starts native WeChat login. The service callback gets either a fixed not-installed
        /// message or an authorization code. The message raises an alert and ends with no reply to
        /// the page; the code goes to GetWXUserInfo, which exchanges it for a token and profile.
        /// </summary>
        void Login()
        {
            DependencyService.Get<IWeChatServices>().WeChatLogin(obj =>
            {
                if (obj == "没有安装微信")
                {
                    DisplayAlert(
                                                 "提示",
                                                 "没有安装微信！",
                                                 "OK");
                    return;
                }


                // Both platforms pass the code to GetWXUserInfo. Android also rewrites urlString
                // and keeps the code in tmpAndroidCode. Any other platform does nothing with it.
                if (Device.RuntimePlatform == Device.Android)
                {
                    urlString = WebViewConfig.Url + "Home/Login?fromUrl=/My";
                  
                    tmpAndroidCode = obj;

                    GetWXUserInfo(obj);

                    
                }
                else if (Device.RuntimePlatform == Device.iOS)
                {

                    GetWXUserInfo(obj);
                }

            });
        }


        /// <summary>
        /// Exchanges a WeChat authorization code for an access token, fetches the user profile and
        /// replies to the page with a WeChatLogin model. Success gives code 1 with the profile. A
        /// token response carrying errcode gives code 0 with WeChat's errmsg, and an exception
        /// gives code 0 with "Failed".
        /// </summary>
        void GetWXUserInfo(string obj)
        {
            var model = new JSWeChatLoginCallBackModel();
            model.JSCallType = JSAPPCallType.WeChatLogin;
            string accessTokenUrl = WeChatConfig.WX_OAUTH_URL + "access_token?appid=" + WeChatConfig.AppID + "&secret=" + WeChatConfig.AppSecret + "&code=" + obj + "&grant_type=authorization_code";
            try
            {

                HttpHelper httpHelper = new HttpHelper();

                // Get returns the parsed dictionary directly, so this call blocks until the
                // response arrives. A null result makes ContainsKey throw, which lands in the
                // catch and reports Failed.
                var tokenInfo = httpHelper.Get<Dictionary<string, string>>(accessTokenUrl);

                // Success is judged only by the absence of an errcode key.
                if (!tokenInfo.ContainsKey("errcode"))
                {
                    // The profile is null when the second request fails, yet code stays 1, so the
                    // page has to check data as well as code.
                    model.data = GetUserInfo(tokenInfo);
                    model.code = 1;
                    model.message = "SUCCESS";
                }
                else
                {
                    model.code = 0;
                    model.data = null;
                    // errmsg is read without a check; if it is missing, the indexer throws and the
                    // catch reports Failed instead.
                    model.message = tokenInfo["errmsg"];

                }

            }
            catch (Exception ex)
            {
                model.code = 0;
                model.data = null;
                model.message = "Failed";
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                APPCallBack(JsonConvert.SerializeObject(model));
            });

        }


        /// <summary>
        /// Builds the profile URL from the access_token and openid entries of the token response.
        /// These lookups sit outside the try, so a missing key throws to GetWXUserInfo, which
        /// reports Failed. A failed profile request instead returns null.
        /// </summary>
        WXUserInfoModel GetUserInfo(Dictionary<string, string> dic)
        {
            string infoUrl = WeChatConfig.UserInfoUrl + "access_token=" + dic["access_token"] + "&openid=" + dic["openid"];


            var httpHelper = new HttpHelper();

            try
            {
                var info = httpHelper.Get<WXUserInfoModel>(infoUrl);

                return info;
            }
            catch (Exception ex)
            {
                return null;
            }


        }

        /// <summary>
        /// Shows a two-choice share popup and records it in TmpShare once it is pushed. The left
        /// choice shares to a WeChat chat session, the right one to the timeline with a larger
        /// image, and anything else just closes the popup. The share result arrives later and is
        /// sent to the page as a Share reply: success when the status is 0, otherwise failure with
        /// the service message.
        /// </summary>
        async void ShowWeChatShare(LinkContent shareContent)
        {
            var share = new DORBEREL.App.Controls.SharePopupPage("wx", "微信", "pyq", "朋友圈",((arg1, arg2) =>
            {
                // Copies the incoming content so the timeline image rewrite below leaves the
                // caller's object unchanged; bText is forced false as in RegisterCallback.
                var content = new LinkContent();
                content.title = shareContent.title;
                content.description = shareContent.description;
                content.webPageUrl = shareContent.webPageUrl;
                content.bText = false;
                content.img = shareContent.img;

                var result = WXScene.Session;
                if (arg1 == ActionSheetViewRetunType.Left)
                {
                    result = WXScene.Session;

                }
                else if (arg1 == ActionSheetViewRetunType.Right)
                {
                    // Swaps the size token inside the image URL, so an address containing 100X75
                    // requests the 800X600 variant. URLs without that token are sent unchanged.
                    content.img = content.img.Replace("100X75", "800X600");

                    result = WXScene.Timeline;

                }
                else
                {
                    PopupNavigation.PopAsync(true);
                    TmpShare = null;
                    return;
                }
                DependencyService.Get<IWeChatServices>().ShareToWeChatLinkContent(result, content, (linksuccess, linsmsg) => {
                    Device.BeginInvokeOnMainThread(() => {
                        JSCallBackModel model = new JSCallBackModel();
                        model.JSCallType = JSAPPCallType.Share;
                        if (linksuccess == 0)
                        {
                            model.Success();
                            model.message = "分享成功";
                        }
                        else
                        {
                            model.Failed();
                            model.message = linsmsg;
                        }




                        string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                        APPCallBack(json);
                    });
                });



                // The popup is closed as soon as the share starts, without waiting for its result
                // callback.
                PopupNavigation.PopAsync(true);

                TmpShare = null;


            }));

            await Navigation.PushPopupAsync(share, true);

            // TmpShare is assigned only after the push is awaited; until then the Android back
            // handler treats no popup as open.
            TmpShare = share;
        }


        /// <summary>
        /// Builds a BELRENOPay request from the page's payment model and submits it. The result
        /// string is mapped to code 1 for SUCCESS, 0 for Cancel and 2 for anything else, with the
        /// raw string in data.
        /// </summary>
        void BELRENOPay(JSBigPayModel payModel)
        {
            var belreno = new BELRENOPayModel();
            belreno.attach = payModel.Attach;
            belreno.body = payModel.Body;
            // Each submission gets a fresh nonce from GuidTool.
            belreno.nonce_str = GuidTool.GuidTo16String();
            belreno.notify_url = payModel.NotifyUrl;
            belreno.total_fee = (int)(Convert.ToDouble(payModel.Price) * 100.0);
            belreno.out_trade_no = payModel.OrderNo;
            belreno.mch_id = "YOUR_MCH_ID";
            belreno.service = BELRENOPayConfig.service;
            belreno.mch_create_ip = "127.0.0.1";
            belreno.total_fee = 1;

            DORBEREL.App.Services.BELRENOPayControl.Submit(belreno, (arg) => {

                JSCallBackModel model = new JSCallBackModel();
                if (arg == "SUCCESS")
                {
                    model.code = 1;
                }
                else if (arg == "Cancel")
                {
                    model.code = 0;
                }
                else
                {
                    model.code = 2;
                }
                model.data = arg;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);
                APPCallBack(json);
            });
        }






        /// <summary>
        /// Payment path used when GlobalConfig.ServerVersion is not above 1.0.0. It posts Type,
        /// PayId and PayLogsType to APIPath.PayInfo and passes the returned Data string through the
        /// RSA verify service. It then starts AliPay or IWFTPayServices with the decoded
        /// PayReturnModel. Replies here carry no JSCallType, and an exception ends the call without
        /// a reply.
        /// </summary>
        async Task BothPayMethodAsync(JSWABothPayModel wftmodel)
        {
            try
            {



                var pay = wftmodel.data;

                // The delay comes before the request, so each reply arrives at least a second
                // after the page asks.
                await Task.Delay(1000);


                var httpHelper = new HttpHelper();

                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Type is sent as the number behind its enum value; PayLogsType uses its ToString
                // form.
                dic.Add("Type",((int)pay.Type).ToString());
                dic.Add("PayId", pay.PayId);
                dic.Add("PayLogsType", pay.PayLogsType.ToString());


                var result = httpHelper.Post<DORBEREL.App.Model.APIResult>(APIPath.PayInfo, dic);


                // A null result or null Data gives a generic failure reply. Non-null Data with
                // IsSuccess false gives a data-fetch failure reply.
                if (result != null && result.Data != null)
                {
                    if (!result.IsSuccess)
                    {
                        var model = new JSCallBackModel();

                        model.Failed();
                        model.message = "获取数据失败";

                        string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                        APPCallBack(json);

                        return;
                    }

                    // Data is taken as a string; a non-string value becomes null and is still
                    // handed to the verify service.
                    var jsonText = result.Data as string;
                    PayReturnModel returnModel = null;

                    // Payment starts inside the verify callback, using the text that callback
                    // supplies.
                    DependencyService.Get<IRSAVerifyServices>().RSAVerify(jsonText, (b, text) =>
                    {
                        returnModel = JsonConvert.DeserializeObject<PayReturnModel>(text);
                        // Only AliPay and WeChatPay types start a payment; any other type ends
                        // without a reply.
                        if (pay.Type == PayEnum.AliPay)
                        {
                            DependencyService.Get<IAliPayServices>().Pay(returnModel.SendString, (aliresult) =>
                            {
                                JSCallBackModel model = new JSCallBackModel();
                                if (aliresult.resultStatus != DORBEREL.App.Enum.AliPayResultCode.Success)
                                {
                                    model.code = 0;
                                    model.data = aliresult.result;
                                    model.message = aliresult.memo;


                                }
                                else
                                {
                                    model.code = 1;
                                    model.data = "SUCCESS";
                                    model.message = "支付成功";
                                }



                                string jsonAliPayResult = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                                APPCallBack(jsonAliPayResult);

                            });
                        }
                        else if (pay.Type == PayEnum.WeChatPay)
                        {
                            DependencyService.Get<IWFTPayServices>().Pay(returnModel.TotalFee, BELRENOPayConfig.WeChatPayType, returnModel.Token_Id, (arg) =>
                            {
                                JSCallBackModel model = new JSCallBackModel();
                                // Same three-way mapping as BELRENOPay: 1 for SUCCESS, 0 for
                                // Cancel, 2 otherwise.
                                if (arg == "SUCCESS")
                                {
                                    model.code = 1;
                                }
                                else if (arg == "Cancel")
                                {
                                    model.code = 0;
                                }
                                else
                                {
                                    model.code = 2;
                                }
                                model.data = arg;
                                string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);
                                APPCallBack(json);
                            });
                        }

                    });


                }
                else
                {
                    var model = new JSCallBackModel();
                    model.Failed();
                    model.data = "操作失败";
                    model.message = "操作失败";
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                    APPCallBack(json);
                }
            }
            catch (Exception ex)
            {


            }

        }


        /// <summary>
        /// Payment path used for servers above 1.0.0. It stores the request in
        /// GlobalConfig.PayModelTmp, shows the progress HUD, waits one second and posts the signed
        /// request fields to APIPath.PayInfo_A. The HUD is dismissed once the response is back.
        /// Replies from the payment itself are typed BothPay and carry the OrderId as JSON in data,
        /// and an exception still produces a failure reply.
        /// </summary>
        async Task BothPayMethodTwoAsync(JSWABothPayModel wftmodel)
        {
            try
            {
                var pay = wftmodel.data;

                GlobalConfig.PayModelTmp = pay;

                DependencyService.Get<IProgressHUD>().show("", -1);

                await Task.Delay(1000);


                var httpHelper = new HttpHelper();

                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("Type", ((int)pay.Type).ToString());
                dic.Add("PayId", pay.PayId);
                dic.Add("PayLogsType", pay.PayLogsType.ToString());
                dic.Add("OrderId", pay.OrderId);
                dic.Add("Sign", pay.Sign);
                dic.Add("TimeStamp", pay.TimeStamp);
                dic.Add("Version", pay.Version);

                var result = httpHelper.Post<AppInterfaceResult>(APIPath.PayInfo_A, dic);

                DependencyService.Get<IProgressHUD>().dismiss();

                if (result != null && result.Data != null)
                {
                    if (!result.IsSuccess)
                    {
                        var model = new JSCallBackModel();

                        model.Failed();
                        model.message = "获取数据失败!";

                        string json = JsonConvert.SerializeObject(model);

                        APPCallBack(json);

                        return;
                    }

                    var jsonText = result.Data as string;
                    PayReturnModel returnModel = null;

                    DependencyService.Get<IRSAVerifyServices>().RSAVerify(jsonText, (b, text) =>
                    {
                        returnModel = JsonConvert.DeserializeObject<PayReturnModel>(text);

                        // One model is built per verified response and filled in by whichever
                        // payment callback runs, so its type and OrderId data go out with both
                        // success and failure replies.
                        var model = new JSCallBackModel();

                        model.JSCallType = Enum.JSAPPCallType.BothPay;

                        var payBack = new PayBackModel();

                        payBack.OrderId = pay.OrderId;

                        model.data = JsonExtensions.ToJson(payBack);

                        if (pay.Type == PayEnum.AliPay)
                        {
                            DependencyService.Get<IAliPayServices>().Pay(returnModel.SendString, (aliresult) =>
                            {
                                if (aliresult.resultStatus != DORBEREL.App.Enum.AliPayResultCode.Success)
                                {
                                    model.code = 0;
                                    model.message = aliresult.memo;


                                }
                                else
                                {
                                    model.code = 1;
                                    model.message = "支付成功";
                                }




                                string jsonAliPayResult = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                                APPCallBack(jsonAliPayResult);

                            });
                        }
                        else if (pay.Type == PayEnum.WeChatPay)
                        {

                            DependencyService.Get<IWFTPayServices>().Pay(returnModel.TotalFee, BELRENOPayConfig.WeChatPayType, returnModel.Token_Id, (arg) =>
                            {
                                // WeChat results here map to 1 for SUCCESS and 0 for everything
                                // else, including Cancel, unlike the three-way mapping in the
                                // older path.
                                if (arg == "SUCCESS")
                                {
                                    model.message = "支付成功";
                                    model.code = 1;
                                }
                                else
                                {
                                    model.code = 0;
                                    model.message = "支付失败";
                                }

                                string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                                APPCallBack(json);
                            });
                        }


                    });
                }
                else
                {
                    var model = new JSCallBackModel();
                    model.Failed();
                    model.data = "操作失败！";
                    model.message = "操作失败！";
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                    APPCallBack(json);
                }

            }
            catch (Exception ex)
            {


                var model = new JSCallBackModel();
                model.Failed();
                model.data = "操作失败！";
                model.message = "操作失败！";
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                APPCallBack(json);
            }
        }




        /// <summary>
        /// Builds an AliPay order from AliPayConfig with a fresh GuidTool trade number and fixed
        /// order fields, then pays through the AliPay service. It replies with code 1 and SUCCESS
        /// on success, or code 0 with the service's result and memo.
        /// </summary>
        void AliPay(JSBigPayModel payModel)
        {

            DORBEREL.App.Model.AliPay.Order order = new DORBEREL.App.Model.AliPay.Order();
            order.partner = AliPayConfig.PartnerID;
            order.sellerID = AliPayConfig.SellerAccount;
            order.outTradeNO = GuidTool.GuidTo16String();
            order.subject = "测试";
            order.body = "123";
            order.totalFee = "0.01";
            order.notifyURL = AliPayConfig.NotifyURL;
            order.service = AliPayConfig.Service;
            order.extend_params = "{\"Type\":\"10\",\"PayLogsType\":\"0\",\"PayId\":\"e07ea87f64a542aa86b0ad3d15b054f5\"}";
            order.inputCharset = "utf-8";
            order.itBPay = "30m";
            order.paymentType = "1";
            order.totalFee = "0.01";


            DependencyService.Get<IAliPayServices>().Pay(order, (arg) => {


                JSCallBackModel model = new JSCallBackModel();
                if (arg.resultStatus != AliPayResultCode.Success)
                {
                    model.code = 0;
                    model.data = arg.result;
                    model.message = arg.memo;


                }
                else
                {
                    model.code = 1;
                    model.data = "SUCCESS";
                    model.message = "支付成功";
                }


                string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);

                APPCallBack(json);

            });

        }


        void Pay(PayModel onlinePay)
        {

        }



        /// <summary>
        /// Picks a photo from the library or takes one with the rear camera, according to
        /// jsModel.Type, then uploads it. An unknown type, an unsupported source or a null file
        /// ends without any reply. Only a picked file shows the progress HUD and goes on to
        /// UpLoadImage, which replies.
        /// </summary>
        async void Camera(CameraImageModel jsModel)
        {
            var mediaPicker = DependencyService.Get<IMediaPickerService>();

            var model = new JSCallBackModel();
            MediaPickerFile file = null;
            if (jsModel.Type == "PhotoLibrary")
            {
                if (mediaPicker.IsPhotosSupported)
                {
                    file = await mediaPicker.SelectPhotoAsync(true, 50);
                }
            }
            else if (jsModel.Type == "Camera")
            {
                if (mediaPicker.IsCameraAvailable)
                {
                    file = await mediaPicker.TakePhotoAsync(MediaPickerCameraOption.Rear, true, 50);
                }
            }

            if (file != null)
            {
                // The image travels as Base64 under the qiniuCode key of an anonymous object that
                // HttpHelper posts.
                var entity = new { qiniuCode = file.Base64Image };
                DependencyService.Get<IProgressHUD>().show("", -1);

                UpLoadImage(jsModel.Url, entity, model);
            }
        }

        /// <summary>
        /// Runs the post on a thread-pool thread, so the HTTP call stays off the caller's thread,
        /// then fills the passed model. It records success with the returned Data, or failure with
        /// a fixed message when the server rejects the upload or any exception occurs, including a
        /// null result. The HUD is dismissed and a reply sent after either outcome.
        /// </summary>
        async void UpLoadImage(string url, object entity, JSCallBackModel model)
        {
            try
            {
                var result = await Task.Run<UpLoadImageResultModel>(() =>
            {
                var httpHelper = new HttpHelper();
                return httpHelper.Post<object, UpLoadImageResultModel>(url, entity);
            });

                if (result.IsSuccess)
                {
                    model.data = result.Data;
                    model.Success();
                }
                else
                {
                    model.Failed();
                    model.data = "上传图片失败";
                }
            }
            catch (Exception ex)
            {
                model.Failed();
                model.data = "上传图片失败";
            }
           
            DependencyService.Get<IProgressHUD>().dismiss();
           string json = Newtonsoft.Json.JsonConvert.SerializeObject(model);

            APPCallBack(json);

        }



        void TakeMorePictures()
        {


        }

        /// <summary>
        /// Clears the web view cache on the main thread, alerts the user and replies with
        /// ClearWebViewCache. If clearing throws, no alert is shown and the reply is a failure.
        /// </summary>
        void ClearWebCache()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                JSCallBackModel model = new JSCallBackModel();
                model.JSCallType = JSAPPCallType.ClearWebViewCache;
                try
                {
                    web.WebClearCache();
                    model.Success();

                    DisplayAlert(
                                 "提示",
                                 "已清理缓存",
                                 "OK");
                }
                catch (Exception ex)
                {
                    model.Failed();
                }


                APPCallBack(JsonConvert.SerializeObject(model));
            });

        }


        /// <summary>
        /// Replies with CheckVersion and the installed version string, or with failure when that
        /// string is empty.
        /// </summary>
        void CheckAPPVersion()
        {
            var version = DependencyService.Get<IDeviceInfoServices>().CurrentVersion();
            var result = new JSCallBackModel();
            result.JSCallType = JSAPPCallType.CheckVersion;
            if (version.Version.Length > 0)
            {
                result.Success();
                result.data = version.Version;
            }
            else
            {
                result.Failed();
            }
            APPCallBack(JsonConvert.SerializeObject(result));
          
        }


        /// <summary>
        /// Acts on an update request from the page, and sends no reply. Android downloads the APK
        /// from AndroidDownUrl under a fixed file name and shows each progress report in the HUD on
        /// the main thread. iOS hands IosDownUrl to the device service, and other platforms do
        /// nothing.
        /// </summary>
        void NeedUpdateAppVersion(APPUpdateModel model)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:

                        string path = "dorberel.apk";

                        AppUpdateManager.DownLoadAndroidAPK(model.AndroidDownUrl, path, (arg1) =>
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {

                                // The HUD text is the progress value followed by a percent sign,
                                // and the same value cast to int drives the bar.
                                DependencyService.Get<IProgressHUD>().show("下载进度 " + arg1 + "%", (int)arg1);
                            });
                        });

                        break;
                    case Device.iOS:

                        DependencyService.Get<IDeviceInfoServices>().GoToUpDateApp(model.IosDownUrl);

                        break;
                }
            });

        }


        /// <summary>
        /// Reports installed apps to the page with code 1; the list holds one entry, weixin, filled
        /// from the WeChat service. LoadingDeal calls it when the root URL finishes loading, and
        /// the page can also request it.
        /// </summary>
        void IsInstallSoft()
        {


            var model = new SoftCallBackModel()
            {
                code = 1,
                JSCallType = JSAPPCallType.IsInstallSoft,
                data = new List<NeedInstallApp>(),
                message = "SUCCESS"
            };

            var weChatInstall = new NeedInstallApp()
            {
                Name = "weixin",
                IsInstall = DependencyService.Get<IWeChatServices>().IsInstalledWechat()

            };
            model.data.Add(weChatInstall);
            var result = JsonConvert.SerializeObject(model);
            APPCallBack(result);
        }




        /// <summary>
        /// Wires the web view's APPCall bridge. Each message is parsed once as JSModel to read
        /// JSCallType, then parsed again into the model that type needs. Parse errors and
        /// synchronous exceptions from handlers are swallowed, and unlisted types fall through with
        /// no action.
        /// </summary>
        void RegisterCallback()
        {
            web.RegisterCallback("APPCall", obj =>
            {

                try
                {
                    var json = Newtonsoft.Json.JsonConvert.DeserializeObject<JSModel>(obj);

                    var type = json.JSCallType;


                    switch (type)
                    {
                        case JSAPPCallType.Share:
                            {
                                var model = Newtonsoft.Json.JsonConvert.DeserializeObject<JSShareModel>(obj);
                                // bText is forced false, and the popup is opened on the main
                                // thread.
                                model.data.bText = false;
                                Device.BeginInvokeOnMainThread(
                                    () =>
                                    {
                                        ShowWeChatShare(model.data);
                                    });

                                break;
                            }
                        case JSAPPCallType.Camera:
                            {
                                var model = Newtonsoft.Json.JsonConvert.DeserializeObject<JSImageModel>(obj);
                                try
                                {
                                    Camera(model.data);
                                }
                                catch (Exception ex)
                                {
                                }
                                break;
                            }

                        case JSAPPCallType.WeChatLogin:
                            {

                                Login();

                                break;
                            }
                        // BELRENOPay and AliPay both read the message as JSBothPayModel and pass
                        // its data on.
                        case JSAPPCallType.BELRENOPay:
                            {
                                var belreno = Newtonsoft.Json.JsonConvert.DeserializeObject<JSBothPayModel>(obj);
                                BELRENOPay(belreno.data);

                                break;
                            }


                        case JSAPPCallType.AliPay:
                            {
                                var aliPay = Newtonsoft.Json.JsonConvert.DeserializeObject<JSBothPayModel>(obj);
                                AliPay(aliPay.data);

                                break;
                            }
                        case JSAPPCallType.ClearWebViewCache:
                            {

                                ClearWebCache();
                                break;
                            }

                        case JSAPPCallType.CheckVersion:
                            {

                                CheckAPPVersion();
                                break;
                            }

                        case JSAPPCallType.UpdateAppVersion:
                            {

                                var versionUrl = Newtonsoft.Json.JsonConvert.DeserializeObject<JSAPPVersionURLModel>(obj);

                                NeedUpdateAppVersion(versionUrl.data);

                                break;
                            }
                        // The pay path follows the server version, matching the encoding choice in
                        // APPCallBack. The returned tasks are not awaited, so both methods report
                        // back only through APPCallBack.
                        case JSAPPCallType.BothPay:
                            {

                                var bothPay = Newtonsoft.Json.JsonConvert.DeserializeObject<JSWABothPayModel>(obj);

                                if (GlobalConfig.ServerVersion > "1.0.0".AppVersionToDouble())
                                {
                                    BothPayMethodTwoAsync(bothPay);
                                }
                                else
                                {

                                    BothPayMethodAsync(bothPay);
                                }

                                break;
                            }
                        case JSAPPCallType.IsInstallSoft:
                            {

                                IsInstallSoft();

                                break;

                            }
                        // Opens the sub-accounts page modally on the main thread with a fixed
                        // address.
                        case JSAPPCallType.SubAccountPage:
                            {


                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    Navigation.PushModalAsync(new DORBEREL.App.Pages.SubAccountsPage(
                                        "https://www.baidu.com/"));
                                });

                                break;

                            }




                        // These three types are accepted but do nothing.
                        case JSAPPCallType.Pay:
                            {

                                break;
                            }
                        case JSAPPCallType.AndroidGoBack:
                            {

                                break;
                            }
                        case JSAPPCallType.TakeMorePicture:
                            {

                                break;
                            }



                    }
                }
                catch (Exception ex)
                {


                }

            });

        }

    
    }
}
