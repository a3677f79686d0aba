/*
 * Runs the host side of a live broadcast: a full-screen camera preview with a viewer strip, a chat
 * list, a hidden message input and a bottom button bar on top of it. All of these sit in one
 * RelativeLayout at fixed coordinates computed from the page's requested size. Each time the page
 * appears it logs in through IMLoginManager, then through the chat SDK, creates a chat room,
 * starts the preview against LiveDataCenterManager.PushUrl and enters the room; only after that
 * does it wire message handlers and start pushing the stream. A failed step ends the chain without
 * telling the user. Viewer head views live in LiveDataCenterManager's shared headViewList, which
 * the system-message handler and the kick action both edit and mirror into the top view's watcher
 * count.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DORBEREL.App.Live.LiveViews;
using DORBEREL.App.Live.LiveServices;
using DORBEREL.App.Live.LiveRenderer;
using DORBEREL.App.Live.LiveModel;
using DORBEREL.App.Live.LiveManagers;

using DORBEREL.App.Services;
using Rg.Plugins.Popup.Extensions;
using DORBEREL.App.Controls;
using DORBEREL.App.Utils;

namespace DORBEREL.App.Live
{
    public partial class LivePage : ContentPage
    {
        /// <summary>
        /// The page's only content; every child is added with constant x/y constraints, so
        /// positions do not follow later size changes.
        /// </summary>
        RelativeLayout relative = new RelativeLayout();
        LivePreView preView = new LivePreView();
        LiveTopView topView;
        LiveBottomView bottomView;
        LiveChartView chartView;
        LiveInputView input;
        LiveShowUserInfoView audienceView;
        /// <summary>
        /// Fixed heights in layout units for the button bar, chat list and input row; InitViews
        /// derives every vertical position from these and HeightRequest.
        /// </summary>
        double bottomHeight = 44f;
        double chartHeight = 150f;
        double inputHeight = 40f;
        /// <summary>
        /// Gap between the input row's bottom edge and the page bottom, set in InitViews and used
        /// by the iOS keyboard handler to lift the input exactly onto the keyboard.
        /// </summary>
        double inputDistanceBottom;

        public LivePage()
        {
            InitializeComponent();


            Content = relative;

            // WidthRequest and HeightRequest must be set before InitViews, because every size and
            // offset it computes is read from them.
            var screenDisplay = DependencyService.Get<IDisplayService>();
            var w = screenDisplay.WidthRequestInInches(screenDisplay.ScreenWidthInches());
            var h = screenDisplay.HeightRequestInInches(screenDisplay.ScreenHeightInches());

            this.WidthRequest = w;
            this.HeightRequest = h;

            //第一步： 初始化视图
            InitViews();

            //第二步： 注册界面事件
            InitElemetEvent();
            //第三步：启动直播聊天 在 OnAppearing 方法中

        }

        #region 控制器生命周期
        protected override void OnAppearing()
        {
            base.OnAppearing();

            //加载数据
            Login();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            //停止直播，退出聊天室；再次显示时 OnAppearing 重新登录
            DependencyService.Get<IMediaCaptureServices>().StopLiveStream();
            // The exit callback is empty, so a failed exit is not reported; RoomId is read from
            // the shared data center at this moment.
            DependencyService.Get<IMChartRoomServices>().ExitChatroom(LiveDataCenterManager.RoomId, back => { });
        }

        #endregion
        #region 初始化视图

        void InitViews()
        {

            // TOP 部分
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    // On Android the preview is 20 units shorter than the page, and the same 20
                    // units are subtracted from the chat list position below; iOS uses the full
                    // height.
                    preView.HeightRequest = HeightRequest - 20;
                    break;
                case Device.iOS:
                    preView.HeightRequest = HeightRequest;
                    break;
            }
            preView.WidthRequest = WidthRequest;
            relative.Children.Add(preView, Constraint.Constant(0), Constraint.Constant(0));


            double statusbarHeight = 0;
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    statusbarHeight = 0;
                    break;
                case Device.Android:
                    statusbarHeight = 20;
                    break;
            }

            // A 50-unit-high strip placed 25 units from the top on both platforms.
            topView = new LiveTopView(50, WidthRequest);
            relative.Children.Add(topView, Constraint.Constant(0), Constraint.Constant(25));




            // NAV 图标部分
            double bottomY = HeightRequest - bottomHeight - 10;
            bottomView = new LiveBottomView(bottomHeight, WidthRequest);
            relative.Children.Add(bottomView, Constraint.Constant(0), Constraint.Constant(bottomY));

            // With HeightRequest 640 on Android: 640 - 20 - 150 - 44 - 80 = 346, so the chat list
            // spans 346 to 496, while the bar starts at 640 - 44 - 10 = 586; on iOS the list
            // starts at 366.
            double chartViewY = HeightRequest - statusbarHeight - chartHeight - bottomHeight - 80;
            chartView = new LiveChartView(WidthRequest - 100, chartHeight);
            relative.Children.Add(chartView, Constraint.Constant(0), Constraint.Constant(chartViewY));


            //消息View
            input = new LiveInputView(WidthRequest, inputHeight);
            // The input row sits directly below the chat list and starts fully transparent; the
            // bar's first button makes it visible.
            relative.Children.Add(input, Constraint.Constant(0), Constraint.Constant(chartViewY + chartHeight));

            input.Opacity = 0;
            // Continuing the example: 640 - 40 - 496 = 104 units between the input's bottom and
            // the page bottom.
            inputDistanceBottom = HeightRequest - inputHeight - (chartViewY + chartHeight);

            // Only iOS gets keyboard tracking; no handler in this page moves the input or chat
            // list on Android.
            if (Device.RuntimePlatform == Device.iOS)
            {
                KeyBoardOniOS();
            }
        }

        void KeyBoardOniOS()
        {
            DependencyService.Get<IMKeyBoardServices>().KeyBoardWillShow((height) =>
                {

                    // New top for the chat list so that it ends where the lifted input begins:
                    // with page 640, keyboard 300, input 40 and list 150, cHeight = 150.
                    var cHeight = HeightRequest - height - input.HeightRequest - chartView.Bounds.Height;

                    // Lift by keyboard height minus the existing gap: 300 - 104 = 196, which puts
                    // the input's bottom at 640 - 300 = 340, the keyboard's top.
                    var b = height - inputDistanceBottom;
                    input.TranslateTo(0, -b);
                    // The tick value is not used, so every 16 ms tick over 250 ms reapplies the
                    // same final rectangle and forces a layout.
                    relative.Animate("bounce", (obj) =>
                                                  {
                                                      RelativeLayout.SetBoundsConstraint(chartView, BoundsConstraint.FromExpression(() => new Rectangle(0, cHeight, chartView.Bounds.Width, chartView.Bounds.Height)));

                            relative.ForceLayout();
                        }, 16, 250, Easing.SinInOut);
                });   

            DependencyService.Get<IMKeyBoardServices>().KeyBoardWillHide(() =>
                {
                              // MANUAL: Animate "footer" constraints to bottom

                        chartView.chartView.IsDragging();

                              // Resets the translation and hides the input again until the bar's
                              // first button is pressed.
                              input.TranslateTo(0, 0);
                              input.Opacity = 0;

                              // TranslateTo changes TranslationY, not Bounds, so input.Bounds.Y is
                              // still its laid-out position (496 in the example) and the chat list
                              // returns to 346.
                              var cHeight = input.Bounds.Y - chartView.Bounds.Height;

                        this.relative.Animate("bounce", (obj) =>
                              {
                                  RelativeLayout.SetBoundsConstraint(chartView, BoundsConstraint.FromExpression(() => new Rectangle(0, cHeight, chartView.Bounds.Width, chartView.Bounds.Height)));
                                  this.relative.ForceLayout();

                              }, 16, 250, Easing.SinInOut);  
                });  
        }
        #endregion

        #region 事件注册

        void InitElemetEvent()
        {
            input.SendAction((obj) =>
                {
                    // Empty text sends nothing and leaves the field as it is.
                    if (string.IsNullOrEmpty(obj.Text))
                        return;
                    
                        // The field is cleared right after the send is requested, without waiting
                        // for the result; a failure only shows an alert and the text is not
                        // restored.
                        DependencyService.Get<IMChartManagerServices>().SendMessage(obj.Text, LiveDataCenterManager.RoomId,
                                                                                back =>
                                                                                    {
                                if (!back.IsSuccess)
                                    {
                                        DisplayAlert("提示", "发送失败", "OK");
                                    }

                            });

                    //clear text
                        obj.Clear();
                });

            // Five callbacks: the first shows the input, the second and third are empty, the
            // fourth opens the share popup and the last confirms leaving.
            bottomView.EventClicks(
                () =>
                {

                        // Acts only while the input is hidden; pressing again while it is shown
                        // does nothing.
                        if (input.Opacity == 0)
                        {
                            input.Opacity = 1;
                            input.input.Focus();
                        }

                },
                () =>
                {
                    //礼物
                },
                () =>
                {
                    //表情哈
                },
                async () =>
                {
                    //分享
                        SharePopupPage mypopuppage = new SharePopupPage("wx", "微信", "pyq", "朋友圈", (type, arg2) =>
                        {
                        // Any choice in the share popup just closes it; the chosen type is not
                        // used.
                        Rg.Plugins.Popup.Services.PopupNavigation.PopAsync(true);
                    });

                    await Rg.Plugins.Popup.Extensions.NavigationExtension.PushPopupAsync(Navigation, mypopuppage, true);
                },
                () =>
                {
                    // The callback runs through ContinueWith, so StopLiveStream and PopModalAsync
                    // are sent back to the UI thread.
                    DisplayAlert("提示", "是否退出直播？", "确定", "取消").ContinueWith((arg) =>
                        {
                            // Result is true only for the confirm button; popping the modal page
                            // also raises OnDisappearing, which stops the stream again and exits
                            // the chat room.
                            if (arg.Result)
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                //退出直播
                                DependencyService.Get<IMediaCaptureServices>().StopLiveStream();
                                    Navigation.PopModalAsync();
                                });
                            }
                        });
                }   
            );

            //映票视图
            chartView.TappedEvent((obj) =>
                {
                    
                        // The tapped item is resolved through the shared data center; a viewer
                        // missing from headViewList gets the failure alert instead of the info
                        // card.
                        var headV = LiveDataCenterManager.ShareInstence().FindLiveHeadView(obj);
                    if (headV != null)
                        {
                            AudienceInfoView(headV);
                        }
                        else
                        {
                            DisplayAlert("提示", "获取信息失败", "确定");
                        }
                });
        }

        void TopViewEvent()
        {
            topView.heads.HeadClickEvent((sender) =>
                {
                    if (sender != null)
                    {
                        AudienceInfoView(sender);
                    }
                    else
                    {
                        DisplayAlert("提示", "获取信息失败", "确定");
                    }
                });
        }

        /// <summary>
        /// Builds a new info card on each call and keeps only the latest in audienceView; earlier
        /// cards stay in the layout until their own exit event removes them.
        /// </summary>
        void AudienceInfoView(LiveHeadView sender)
        {
                //创建用户信息视图

                double w = WidthRequest * 0.7;
                // Keeps a 600:715 width-to-height ratio at 70% of the page width; for a 360x640
                // page, w = 252, h = 300.3, x = 54 and y = 169.85 + 30 = 199.85.
                double h = w * 715 / 600;
                double x = (WidthRequest - w) / 2;
                double y = (HeightRequest - h) / 2 + 30;

                audienceView = new LiveShowUserInfoView(w, h);
                relative.Children.Add(audienceView, Constraint.Constant(x), Constraint.Constant(y));

                audienceView.UpdateView(sender.user);

                audienceView.ExitEvent(infoView =>
                    {

                        // Removing the card from the layout is what dismisses it; assigning null
                        // only clears the lambda parameter.
                        relative.Children.Remove(infoView);
                        infoView = null;
                    });

                audienceView.ReportEvent(infoView =>
                    {

                        DisplayActionSheet(null, "取消", null, "色情淫秽", "敲诈勒索", "语言低俗", "恶意扰乱直播间秩序").ContinueWith(arg =>
                            {
                        });
                    });

                audienceView.ControlEvent(infoView =>
                    { 

                        // User id and room id are read when the control button is pressed, before
                        // the sheet opens.
                        var userid = sender.user.username;
                    var roomId = LiveDataCenterManager.RoomId;

                    // The first option's label names the toggle action, and the sheet's result is
                    // compared with this same string to pick the mute branch.
                    var mute = sender.user.isMute ? "解除禁言" : "禁言";

                    DisplayActionSheet(null,"取消",null, mute, "踢出聊天室").ContinueWith(arg => {

                        // Cancel or a dismissed sheet matches neither label, so nothing is sent.
                        if (arg.Result == mute)
                        {
                            DependencyService.Get<IMChartRoomServices>()
                                .MuteMember(userid, roomId, !sender.user.isMute, (model) => { 
                                    if(model.IsSuccess)
                                    {
                                        sender.user.isMute = !sender.user.isMute;
                                    }
                                    else
                                    {
                                        sender.user.isMute = false;
                                    }
                                });
                        }else if(arg.Result == "踢出聊天室")
                        {
                            DependencyService.Get<IMChartRoomServices>()
                                .KiceMember(userid, roomId, (model) =>
                                {
                                    // On success the viewer leaves the top strip and headViewList,
                                    // and the watcher count is reset to the list's new size;
                                    // failure changes nothing.
                                    if (model.IsSuccess)
                                    {
                                        topView.heads.AudienceExit(sender);

                                        LiveDataCenterManager.ShareInstence().headViewList.Remove(sender);
                                        topView.selfV.SetWatcher(LiveDataCenterManager.ShareInstence().headViewList.Count);
                                    }
                                });
                        }
                    
                    });
                });

                audienceView.FocusedEvent(infoView =>
                    {
                    });
        }

        #endregion

        #region 主要逻辑

        /// <summary>
        /// Each step starts only when the one before reports success: room creation, preview with
        /// the push URL, room entry, then listeners, streaming and head taps.
        /// </summary>
        void CreateChateRoom()
        {
            IMChartRoomManager.ShareInstance().CreateChatRoom(result =>
                {
                    if (result)
                    {

                        // Covers reading the push URL and the StartVideoPreview call; an exception
                        // there is only written to the debug output.
                        try
                        {

                            var pushUrl = LiveDataCenterManager.PushUrl;

                            DependencyService.Get<IMediaCaptureServices>()
                                .StartVideoPreview(preView, pushUrl, obj =>
                                    {
                                     if (obj == true)
                                        {

                                        //登入聊天室后注册消息处理事件
                                        DependencyService.Get<IMChartRoomServices>()
                                            .EnterChartRoom(LiveDataCenterManager.RoomId, back =>
                                                {
                                                    if (back.IsSuccess)
                                                    {
                                                        //标记聊天室页面为开启状态 可以接受广播 和私聊信息
                                                        AddEventListener();

                                                        //启动直播
                                                        StartLiveStream();

                                                        //注册头像事件
                                                        TopViewEvent();
                                                    }
                                                });
                                    }
                                });

                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                        }

                    }
                });
        }

        void StartLiveStream()
        {
            // Success or failure only reaches the debug output and the error callback is empty, so
            // the page shows nothing either way.
            DependencyService.Get<IMediaCaptureServices>().StartLiveStream(obj =>
                {
                    if (obj)
                    {
                        System.Diagnostics.Debug.WriteLine("************* 推流开始");
                    }
                    else
                    {
                        System.Diagnostics.Debug.WriteLine("************* 推流开始失败");
                    }
                }, errorBlock =>
                    {
                    });
        }

        void HeadReflash()
        {
            var _timer = new DORBEREL.App.Utils.Timer(TimeSpan.FromSeconds(2), () =>
                {
                });

            _timer.Start();
        }

        void AddEventListener()
        {
            //发送消息
            DependencyService.Get<IMChartManagerServices>().WillSendMessage(back =>
                {
                    if (string.IsNullOrEmpty(IMLoginManager.CurrentLoginUser.nickname))
                    {
                        back.textMsg.showName = IMLoginManager.CurrentLoginUser.username;
                    }
                    else
                    {
                        back.textMsg.showName = IMLoginManager.CurrentLoginUser.nickname;
                    }

                chartView.ReceiveChartMessage(back.textMsg);
                });

            //接受消息
            DependencyService.Get<IMChartManagerServices>().ReceiveTextMessages(textBack =>
                {
                    chartView.ReceiveChartMessage(textBack.textMsg);
                });

            //接受消息详情 加入房间 退出房间
            DependencyService.Get<IMChartManagerServices>().ReceiveSystemMessages(systemback =>
                {
                    var userid = systemback.user.username;
                    var type = systemback.type;

                    // An exit for a viewer not in headViewList falls through to the last line, so
                    // its message is still shown once.
                    if (type == IMChartRommNotification.Exit)
                    {
                        var headV = LiveDataCenterManager.ShareInstence().FindLiveHeadView(userid);
                        if (headV != null)
                        {
                            topView.heads.AudienceExit(headV);

                            LiveDataCenterManager.ShareInstence().headViewList.Remove(headV);
                            topView.selfV.SetWatcher(LiveDataCenterManager.ShareInstence().headViewList.Count);

                            //更新聊天记录
                            chartView.ReceiveChartMessage(systemback.textMsg);
                            return;
                        }
                    }
                    else if (type == IMChartRommNotification.Enter)
                    {


                        // The host's own entry adds no head view and no chat line.
                        if (userid == IMLoginManager.CurrentLoginUser.username)
                        {
                            return;
                        }

                        // A viewer already found by user id falls through, so only the message is
                        // shown; a new viewer grows headViewList, so with 3 viewers the watcher
                        // count becomes 4.
                        if (LiveDataCenterManager.ShareInstence().SearchByUserID(userid) == false)
                        {
                            var headV = new LiveHeadView();
                            headV.user = systemback.user;
                            LiveDataCenterManager.ShareInstence().headViewList.Add(headV);
                            topView.selfV.SetWatcher(LiveDataCenterManager.ShareInstence().headViewList.Count);

                            //增加Head对象
                            topView.heads.AudienceEnter(headV);

                            //更新聊天记录

                            chartView.ReceiveChartMessage(systemback.textMsg);

                                //添加一个数据用于刷新当前聊天室人员数目
                                var _timer = new DORBEREL.App.Utils.Timer(TimeSpan.FromSeconds(0.1), () =>
                                {
                                    var head = new LiveHeadView();
                                    head.user = new IMUserModel();
                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                    });
                                });

                            _timer.Start();
                            return;
                        }
                    }

                //其他类型 更新聊天记录
                chartView.ReceiveChartMessage(systemback.textMsg);

                });
        }
        void Login()
        {
            // Credentials come from the fixed live config; a failed app login or SDK login stops
            // the chain with no message.
            IMLoginManager.LoginUser(new IMUserModel { username = Config.LiveConfig.UserName, password = Config.LiveConfig.Password }, obj =>
                {
                    if (obj)
                    {
                        var user = IMLoginManager.CurrentLoginUser;
                        // The SDK login and everything chained after it are started on the main
                        // thread.
                        Device.BeginInvokeOnMainThread(() =>
                            {

                                DependencyService.Get<IMChartLoginServices>()
                                                     .LoginSDK(user.username, user.token, back =>
                                                         {
                                    if (back.IsSuccess)
                                        {
                                            CreateChateRoom();

                                        }
                                });

                        });
                    }
                });
        }
        #endregion
    }
}
