/*
 * Builds the overlay controls of a live screen in Xamarin.Forms: a translucent top bar with a
 * round avatar, two labels and a horizontally scrolling strip of audience heads, a bottom row of
 * round buttons, a chat list, an input row and a small icon grid. Most views take their size in
 * the constructor and place children with constant RelativeLayout constraints worked out once from
 * those sizes. Callers hook in by passing actions to setter methods such as EventClicks,
 * TappedEvent, SendAction and HeadClickEvent, which store them for the click and completion
 * handlers to invoke later. The chat list raises static events on LiveChartViewDelegate so that
 * platform code can report drag state, scroll to the end and change the height.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace DORBEREL.App.Live.LiveViews
{
    public partial class LiveTopView : ContentView
    {

        /// <summary>
        /// Both are created by InitViews during construction and exposed so callers can add or
        /// remove audience heads and update the viewer count.
        /// </summary>
        public LiveAudienceHeadView heads { get; set; }
        public LiveSelfView selfV { get; set; }
        Services.IDisplayService display = DependencyService.Get<Services.IDisplayService>();
        RelativeLayout relative = new RelativeLayout();
        ContentView bgView = new ContentView();
        /// <summary>
        /// Height comes before width here; the sizes are copied into the requests before InitViews,
        /// which derives the child positions from them as constants.
        /// </summary>
        public LiveTopView(double height, double width)
        {
            WidthRequest = width;
            HeightRequest = height;
            InitializeComponent();
            Content = relative;
            this.BackgroundColor = Color.Transparent;
            InitViews();

        }

        /// <summary>
        /// Children stack in add order, so the black backing goes first and the avatar block and
        /// head strip draw over it. Opacity is set on bgView alone, so those children are not
        /// faded. With HeightRequest 50 and WidthRequest 375, the self block is 150 by 42 at (10,
        /// 4). The strip starts at x = 10 + 100 = 110, y = 8, is 34 high and gets 375 - 150 = 225
        /// as its width, which leaves 8 above and below it.
        /// </summary>
        void InitViews()
        {
            var left = 10d;
            var selfWidth = this.HeightRequest * 3;

            bgView.WidthRequest = this.WidthRequest;
            bgView.HeightRequest = this.HeightRequest;
            bgView.BackgroundColor = Color.Black;
            bgView.Opacity = 0.3;
            relative.Children.Add(bgView, Constraint.Constant(0), Constraint.Constant(0));

            var top = 4d;
            selfV = new LiveSelfView(selfWidth, this.HeightRequest - 2 * top);
            relative.Children.Add(selfV, Constraint.Constant(left), Constraint.Constant(top));

            var right = this.WidthRequest - selfV.WidthRequest;
            heads = new LiveAudienceHeadView(right, this.HeightRequest - 4 * top);
            relative.Children.Add(heads, Constraint.Constant(left + this.HeightRequest * 2), Constraint.Constant(top * 2));
        }

    }


    /// <summary>
    /// Shows a round avatar with two labels to its right, stacked one over the other: a fixed
    /// caption in the top half and a viewer count in the bottom half, which SetWatcher rewrites.
    /// </summary>
    public class LiveSelfView : ContentView
    {

        RelativeLayout relative = new RelativeLayout();
        Label watchCount;
        public LiveSelfView(double width, double height)
        {
            WidthRequest = width;
            HeightRequest = height;
            BackgroundColor = Color.Transparent;
            Content = relative;
            InitViews();
        }

        /// <summary>
        /// watchCount is built by the constructor, so this can be called as soon as construction
        /// ends; a count of 12 shows as "12".
        /// </summary>
        public void SetWatcher(int count)
        {
            watchCount.Text = count.ToString();
        }

        void InitViews()
        {

            // The side equals HeightRequest and the corner radius is half of it, which draws the
            // button as a circle. The cast applies to HeightRequest before the division, so 42 and
            // 43 both give 21. IsEnabled false keeps the avatar from reacting to taps.
            Controls.CustomButton selfImg = new Controls.CustomButton
            {
                BorderRadius = (int)HeightRequest / 2,
                HeightRequest = this.HeightRequest,
                WidthRequest = this.HeightRequest,
                BackgroundColor = Color.Transparent,
                Image = "default_avatar_user"
            };
            selfImg.BorderWidth = 4;
            selfImg.BorderColor = Color.FromRgb(173, 148, 105);
            selfImg.IsEnabled = false;
            relative.Children.Add(selfImg, Constraint.Constant(0), Constraint.Constant(0));

            Label liveLable = new Label
            {
                Text = "直播",
                TextColor = Color.White,
                FontSize = 13,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                HeightRequest = this.HeightRequest / 2,
                WidthRequest = this.HeightRequest * 2
            };
            // Both labels start at x = HeightRequest / 1.5, which is 28 for a height of 42, and
            // each is half the height tall. This one fills the top half and the count label fills
            // the bottom half.
            relative.Children.Add(liveLable, Constraint.Constant(this.HeightRequest / 1.5), Constraint.Constant(0));



            watchCount = new Label
            {
                Text = "0",
                TextColor = Color.White,
                FontSize = 13,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                HeightRequest = this.HeightRequest / 2,
                WidthRequest = this.HeightRequest * 2
            };
            relative.Children.Add(watchCount, Constraint.Constant(this.HeightRequest / 1.5), Constraint.Constant(this.HeightRequest / 2));


        }
    }

    /// <summary>
    /// A bar of round buttons whose clicks go to the actions supplied through EventClicks.
    /// </summary>
    public class LiveBottomView : ContentView
    {

        public Controls.CustomButton chartBtn;
        public Controls.CustomButton functionBtn;
        public Controls.CustomButton shareBtn;
        public Controls.CustomButton exitBtn;
        public Controls.CustomButton goodsBtn;
        public Command chartCommand;
        public Command exitCommand;
        public Command shareCommand;
        public Command goodsCommand;
        public Command moreCommand;

        Action chartAction;
        Action exitAction;
        Action shareAction;
        Action goodsAction;
        Action moreAction;

        RelativeLayout relative = new RelativeLayout();
        public LiveBottomView(double height, double width)
        {
            WidthRequest = width;
            HeightRequest = height;
            Content = relative;
            InitViews();
        }

        /// <summary>
        /// The chat button sits at the left edge and the others are placed from the right, each 10
        /// apart; the function button is twice as wide. With WidthRequest 375: exit at 375 - 54 =
        /// 321, share at 375 - 2 * 54 = 267, function at 267 - 10 - 88 = 169 and goods at 169 - 10
        /// - 44 = 115.
        /// </summary>
        void InitViews()
        {
            var btnWidth = 44d;
            var btnheight = 44d;
            var left = 10d;
            chartBtn = CreateButton("bottom_chart", btnWidth, btnheight);
            chartBtn.Clicked += ChartBtn_Clicked;
            relative.Children.Add(chartBtn, Constraint.Constant(left), Constraint.Constant(0));


            var right = this.WidthRequest - btnWidth - left;
            exitBtn = CreateButton("bottom_exit", btnWidth, btnheight);
            exitBtn.Clicked += ExitBtn_Clicked;
            relative.Children.Add(exitBtn, Constraint.Constant(right), Constraint.Constant(0));

            var shareleft = WidthRequest - 2d * (btnWidth + left);
            shareBtn = CreateButton("share", btnWidth, btnheight);
            shareBtn.Clicked += ShareBtn_Clicked;
            relative.Children.Add(shareBtn, Constraint.Constant(shareleft), Constraint.Constant(0));


            var functionBtnleft = shareleft - left - btnWidth * 2;
            functionBtn = CreateButton("", btnWidth * 2, btnheight);
            functionBtn.Clicked += FunctionBtn_Clicked;
            relative.Children.Add(functionBtn, Constraint.Constant(functionBtnleft), Constraint.Constant(0));

            var goodsBtnleftL = functionBtnleft - left - btnWidth;
            goodsBtn = CreateButton("choose_goods", btnWidth, btnheight);
            goodsBtn.Clicked += GoodsBtn_Clicked;
            relative.Children.Add(goodsBtn, Constraint.Constant(goodsBtnleftL), Constraint.Constant(0));




        }

        /// <summary>
        /// The radius is half the height, so the 44-square buttons come out round with radius 22.
        /// The cast binds to height before the division. An empty image name is the function
        /// button's case, and it gets a black fill in place of a picture.
        /// </summary>
        Controls.CustomButton CreateButton(string img, double width, double height)
        {
            var btn = new Controls.CustomButton
            {
                Image = img,
                WidthRequest = width,
                HeightRequest = height,
                BorderRadius = (int)height / 2
            };
            if (string.IsNullOrEmpty(img))
            {
                btn.BackgroundColor = Color.Black;
            }
            return btn;
        }

        /// <summary>
        /// Stores one action per button and replaces any earlier set. Note the parameter order
        /// chart, goods, more, share, exit; "more" is what the function button runs. A null action
        /// makes its button do nothing, since the handlers use ?.Invoke.
        /// </summary>
        public void EventClicks(Action chart, Action goods, Action more, Action share, Action exit)
        {
            chartAction = chart;
            exitAction = exit;
            shareAction = share;
            goodsAction = goods;
            moreAction = more;
        }

        /// <summary>
        /// The five handlers only forward to the stored actions, so calling EventClicks again swaps
        /// behaviour without touching the Clicked subscriptions made in InitViews.
        /// </summary>
        void ChartBtn_Clicked(object sender, EventArgs e)
        {
            chartAction?.Invoke();
        }

        void ExitBtn_Clicked(object sender, EventArgs e)
        {
            exitAction?.Invoke();
        }

        void GoodsBtn_Clicked(object sender, EventArgs e)
        {
            goodsAction?.Invoke();
        }

        void ShareBtn_Clicked(object sender, EventArgs e)
        {
            shareAction?.Invoke();
        }

        void FunctionBtn_Clicked(object sender, EventArgs e)
        {
            moreAction?.Invoke();
        }


    }

    //过滤器
    public class LiveFilterView : ContentView
    {
        public LiveFilterView(double width, double height)
        {
            InitViews();
        }

        void InitViews()
        {

        }


    }





    //聊天室的ControlView
    public class LiveChartView : ContentView
    {

        /// <summary>
        /// Backs the chat list. As an ObservableCollection, its adds and clears reach the ListView
        /// through ItemsSource without reassigning it. It starts with one system notice, so a new
        /// chat shows one row.
        /// </summary>
        public ObservableCollection<Live.LiveModel.IMMessageModel> listOrder { get; set; } = new ObservableCollection<Live.LiveModel.IMMessageModel>
        {
            new Live.LiveModel.IMMessageModel{showName="系统公告",text="：欢迎进入聊天室！...................................................................",type=Live.LiveModel.ELiveMessageType.SystemMessage}

        };
        /// <summary>
        /// Set by TappedEvent; it receives the fromID of a tapped message.
        /// </summary>
        Action<string> userIDAction;
        public LiveChartListView chartView = new LiveChartListView();
        /// <summary>
        /// Width comes before height here. InitViews runs before Content is assigned, so chartView
        /// already has its size, source and template when it becomes the content.
        /// </summary>
        public LiveChartView(double width, double height)
        {
            WidthRequest = width;
            HeightRequest = height;
            BackgroundColor = Color.Transparent;
            InitViews();

            Content = chartView;
        }

        void InitViews()
        {
            chartView.WidthRequest = WidthRequest;
            chartView.HeightRequest = HeightRequest;
            chartView.BackgroundColor = Color.Transparent;
            chartView.ItemsSource = listOrder;
            // Each row is a LiveChartCellView bound to its message item. HasUnevenRows lets
            // wrapped, multi-line messages get taller rows.
            chartView.ItemTemplate = new DataTemplate(typeof(LiveChartCellView));
            chartView.HasUnevenRows = true;
            chartView.SeparatorVisibility = SeparatorVisibility.None;
            chartView.ItemTapped += ChartView_ItemTapped;
        }

        void ChartView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The tapped item is cast back to the message model, and its fromID is handed to the
            // registered action, if one is set.
            var model = e.Item as Live.LiveModel.IMMessageModel;
            userIDAction?.Invoke(model.fromID);
        }

        public void TappedEvent(Action<string> action)
        {
            this.userIDAction = action;
        }

        public void ReceiveChartMessage(Live.LiveModel.IMMessageModel model)
        {
            // A fresh model is built with showName, text, fromID and type copied; the colours keep
            // their defaults on the added row.
            var message = new Live.LiveModel.IMMessageModel();
            message.showName = model.showName;
            message.text = model.text;
            message.fromID = model.fromID;
            message.type = model.type;
            listOrder.Add(message);
            // Keeps chartView.count equal to the row total after this add; the first message after
            // the opening notice makes it 2.
            chartView.count = listOrder.Count;
            // Auto-scroll is skipped while the list is being dragged, so a reader scrolled back
            // through older messages is not pulled to the bottom by new ones.
            if (this.NeedScrollToEnd())
            {
                this.ScrollToEnd();
            }
        }

        /// <summary>
        /// This also removes the opening system notice, so later messages fill a list without it.
        /// </summary>
        public void ClearData()
        {
            listOrder.Clear();
        }

        /// <summary>
        /// The drag state comes from platform code through LiveChartListView.IsDragging. With no
        /// handler attached, the result is the dragging field's current value, which is false
        /// unless something sets it.
        /// </summary>
        bool NeedScrollToEnd()
        {
            if (chartView.IsDragging())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Waits 100 ms in a task continuation, then switches to the main thread, because view
        /// changes must be made there. On iOS the scroll goes through the static ScrollToEndAction
        /// for a platform handler. Other platforms call ListView.ScrollTo on the last item without
        /// animation.
        /// </summary>
        void ScrollToEnd()
        {
            Task.Delay(100).ContinueWith(t =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        chartView.ScrollToEnd();
                    }
                    else if (listOrder.Count > 0)
                    {
                        // Reads the list when the delayed callback runs, not when the message
                        // arrived, so it targets whatever item is last at that moment; a list
                        // cleared meanwhile is not scrolled.
                        chartView.ScrollTo(listOrder[listOrder.Count - 1], ScrollToPosition.End, false);
                    }
                });
            });
        }
    }

    //输入栏
    public class LiveInputView : ContentView
    {
        /// <summary>
        /// input exists after construction on every platform; send is created only on Android and
        /// stays null elsewhere.
        /// </summary>
        public LiveEntryView input;
        public Controls.CustomButton send;

        public LiveInputView(double width, double height)
        {
            WidthRequest = width;
            HeightRequest = height;
            BackgroundColor = Color.White;
            InitViews();
        }

        /// <summary>
        /// On Android a 60-wide send button shares the row, so the entry gets WidthRequest - 60,
        /// which is 315 of 375. Elsewhere sendWidth stays 0, the entry takes the full width and its
        /// Completed event is the way to send.
        /// </summary>
        void InitViews()
        {
            StackLayout containner = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0
            };
            containner.HeightRequest = this.HeightRequest;
            containner.WidthRequest = this.WidthRequest;

            var sendWidth = 0d;
            if (Device.RuntimePlatform == Device.Android)
            {
                sendWidth = 60;
                send = new Controls.CustomButton
                {
                    Text = "发送",
                    WidthRequest = sendWidth,
                    BackgroundColor = Color.Transparent,
                    FontSize = 14
                };
            }
            input = new LiveEntryView(WidthRequest - sendWidth, HeightRequest);

            containner.Children.Add(input);

            if (send != null)
            {
                containner.Children.Add(send);
            }
            Content = containner;
        }

        /// <summary>
        /// Attaches a Focused handler that makes the bar fully opaque while the entry has focus and
        /// transparent otherwise.
        /// </summary>
        void ShowOrHidden()
        {

            this.input.Focused += (sender, e) =>
            {
                if (this.input.IsFocused)
                {
                    this.Opacity = 1;
                }
                else
                {
                    this.Opacity = 0;
                }
            };
        }

        /// <summary>
        /// Routes both ways of sending to one action: the entry's Completed through sendAction and,
        /// on Android, the send button. Each call replaces sendAction but adds another Clicked
        /// handler to send.
        /// </summary>
        public void SendAction(Action<LiveEntryView> action)
        {
            input.sendAction = action;
            if (send != null)
            {
                send.Clicked += (sender, e) =>
                {
                    action?.Invoke(input);
                };
            }

        }
    }

    /// <summary>
    /// A ListView that asks for drag state, scroll-to-end and height changes by raising the static
    /// events on LiveChartViewDelegate with itself as sender.
    /// </summary>
    public class LiveChartListView : ListView
    {
        /// <summary>
        /// count is written by LiveChartView after each received message. dragging is read by
        /// IsDragging after IsDraggingAction fires, so a handler reports the drag state by writing
        /// this field.
        /// </summary>
        public int count;
        public bool dragging;


        private LiveChartViewDelegate _controlEventAbstraction;


        public LiveChartListView()
        {
            this._controlEventAbstraction = new LiveChartViewDelegate();
        }

        public bool IsDragging()
        {
            return this._controlEventAbstraction.IsDragging(this);
        }

        public void ScrollToEnd()
        {
            this._controlEventAbstraction.ScrollToEnd(this);
        }

        /// <summary>
        /// Passes the height unchanged to UpdateYHeightAction; nothing happens when no handler is
        /// attached.
        /// </summary>
        public void UpadteYHeight(double height)
        {
            this._controlEventAbstraction.UpdateYHeight(this, height);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }
    }

    /// <summary>
    /// The events are static, so one subscription serves every LiveChartListView, and the sender
    /// argument tells the handler which list to act on. Each wrapper uses ?.Invoke, so a missing
    /// subscriber is a no-op.
    /// </summary>
    public class LiveChartViewDelegate
    {
        public delegate bool IsDraggingDelegate(LiveChartListView sender);
        public static event IsDraggingDelegate IsDraggingAction;
        /// <summary>
        /// The bool returned by the handlers is discarded. The answer is whatever sender.dragging
        /// holds after they ran.
        /// </summary>
        internal bool IsDragging(LiveChartListView sender)
        {
            IsDraggingAction?.Invoke(sender);
            return sender.dragging;
        }

        public delegate void ScrollToEndDelegate(LiveChartListView sender);
        public static event ScrollToEndDelegate ScrollToEndAction;
        internal void ScrollToEnd(LiveChartListView sender)
        {
            ScrollToEndAction?.Invoke(sender);
        }

        public delegate void UpdateYheightDelegate(LiveChartListView sender, double height);
        public static event UpdateYheightDelegate UpdateYHeightAction;
        internal void UpdateYHeight(LiveChartListView sender, double height)
        {
            UpdateYHeightAction?.Invoke(sender, height);
        }
    }

    /// <summary>
    /// Binds FormattedText to the row item's format property, so the item supplies already styled
    /// spans. A fixed width of 250 with CharacterWrap breaks long text at any character rather than
    /// only at spaces.
    /// </summary>
    public class LiveChartCellView : ViewCell
    {
        public Label text { get; set; }
        public LiveChartCellView()
        {
            InitViews();
        }

        void InitViews()
        {
            text = new Label
            {
                WidthRequest = 250,
                LineBreakMode = LineBreakMode.CharacterWrap,
                FontSize = 13
            };
            text.SetBinding(Label.FormattedTextProperty, "format");
            View = text;
        }
    }

    /// <summary>
    /// A horizontally scrolling strip of round heads. The inner StackLayout is widened as heads
    /// arrive, so the ScrollView gets content wider than itself to scroll.
    /// </summary>
    public class LiveAudienceHeadView : ScrollView
    {
        public List<LiveHeadView> data = new List<LiveHeadView>();
        StackLayout layout = new StackLayout();
        double margin = 4;
        Action<LiveHeadView> headAction;
        public LiveAudienceHeadView(double width, double height)
        {
            WidthRequest = width;
            HeightRequest = height;
            Orientation = ScrollOrientation.Horizontal;
            BackgroundColor = Color.Transparent;
            IsEnabled = true;
            InitViews();
            ScrolledEvent();
        }

        void InitViews()
        {
            Content = layout;
            layout.WidthRequest = WidthRequest;
            layout.HeightRequest = HeightRequest;
            layout.Orientation = StackOrientation.Horizontal;
            layout.VerticalOptions = LayoutOptions.Center;
            layout.HorizontalOptions = LayoutOptions.Start;
            // This spacing of 5 matches the 5 used in the width formulas of AudienceEnter and
            // AudienceExit.
            layout.Spacing = 5;//设置列间距

        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }

        void ScrolledEvent()
        {
            Scrolled += (sender, e) =>
            {
            };
        }

        /// <summary>
        /// view.user must be set first, because CreateViews reads it. Each head is a square with
        /// side HeightRequest, and its click goes to headAction, which is read at click time. The
        /// strip needs n * (side + 5) - 5: with side 34 and 7 heads that is 7 * 39 - 5 = 268. That
        /// is more than a width of 225, so the layout grows to 268 and scrolls. Three heads need
        /// 112, so the layout stays at 225.
        /// </summary>
        public void AudienceEnter(LiveHeadView view)
        {

            view.CreateViews(HeightRequest, HeightRequest);
            view.ClickEvent(obj =>
            {
                this.headAction?.Invoke(obj);
            });
            data.Add(view);
            if (this.WidthRequest < data.Count * (HeightRequest + 5) - 5)
            {
                this.layout.WidthRequest = data.Count * (HeightRequest + 5) - 5;
            }
            else
            {
                this.layout.WidthRequest = this.WidthRequest;
            }
            layout.Children.Add(view);
        }

        public void AudienceExit(LiveHeadView view)
        {
            // The head leaves the layout and the data list, and the strip width is computed
            // again as in AudienceEnter.
            layout.Children.Remove(view);
            data.Remove(view);
            this.layout.WidthRequest = Math.Max(this.WidthRequest, data.Count * (HeightRequest + 5) - 5);

        }

        /// <summary>
        /// Replaces the single stored action. Heads added earlier also use the new one, because
        /// their click lambdas read headAction when invoked.
        /// </summary>
        public void HeadClickEvent(Action<LiveHeadView> head)
        {
            headAction = head;
        }

        /// <summary>
        /// Removes model.headView from the layout only; data and the layout width stay as they
        /// were.
        /// </summary>
        public void AudienceExit(Live.LiveModel.LiveHeadModel model)
        {
            layout.Children.Remove(model.headView);
        }



    }

    /// <summary>
    /// Pressing return on the keyboard raises Completed, which hands this entry to sendAction so
    /// the receiver can read Text and then call Clear.
    /// </summary>
    public class LiveEntryView : Entry
    {
        public Action<LiveEntryView> sendAction;
        public LiveEntryView(double width, double height)
        {
            WidthRequest = width;
            HeightRequest = height;
            BackgroundColor = Color.White;
            Keyboard = Keyboard.Chat;
            Placeholder = "  说点什么吧";
            PlaceholderColor = Color.Gray;
            FontSize = 14;
            Completed += (sender, e) => sendAction?.Invoke(this);
        }

        public void Clear()
        {
            Text = "";
        }

    }
    /// <summary>
    /// Built in two steps: the constructor only sets the layout, and CreateViews adds the round
    /// button and the badge once user is set.
    /// </summary>
    public class LiveHeadView : ContentView
    {
        RelativeLayout relative = new RelativeLayout();
        public Controls.CustomButton bgBtn = new Controls.CustomButton();
        Image img;
        Action<LiveHeadView> clickAction;
        public Live.LiveModel.IMUserModel user { get; set; }
        public LiveHeadView()
        {
            Content = relative;
        }

        /// <summary>
        /// An empty or null headUrl is replaced on the user object itself with the default avatar
        /// name, so the model keeps that value afterwards. The badge is a third of the side and
        /// sits in the bottom-right corner. A side of 34 gives a square of about 11.33 at about
        /// (22.67, 22.67). It starts hidden through Opacity 0.
        /// </summary>
        public void CreateViews(double width, double height)
        {
            WidthRequest = width;
            HeightRequest = height;
            bgBtn.WidthRequest = width;
            bgBtn.HeightRequest = height;
            bgBtn.BorderRadius = (int)height / 2;
            if (string.IsNullOrEmpty(user.headUrl))
            {
                user.headUrl = "default_avatar_user";
            }
            bgBtn.Image = user.headUrl;
            bgBtn.Clicked += BgBtn_Clicked;
            relative.Children.Add(bgBtn, Constraint.Constant(0), Constraint.Constant(0));

            img = new Image
            {
                WidthRequest = bgBtn.WidthRequest / 3,
                HeightRequest = bgBtn.WidthRequest / 3,
                Source = "forbidden_ic_"
            };

            relative.Children.Add(img, Constraint.Constant(WidthRequest - img.WidthRequest),
                Constraint.Constant(HeightRequest - img.HeightRequest));

            img.Opacity = 0;
        }

        /// <summary>
        /// Shows or hides the corner badge through its opacity. img exists only after CreateViews,
        /// so this belongs after the head has been added with AudienceEnter.
        /// </summary>
        public void Forbidden(bool isForbidden)
        {
            if (isForbidden)
            {
                img.Opacity = 1;
            }
            else
            {
                img.Opacity = 0;
            }
        }

        /// <summary>
        /// One stored action; BgBtn_Clicked passes this head to it so the receiver knows which head
        /// was tapped.
        /// </summary>
        public void ClickEvent(Action<LiveHeadView> action)
        {
            clickAction = action;
        }

        void BgBtn_Clicked(object sender, EventArgs e)
        {
            clickAction?.Invoke(this);
        }
    }


    //主播可显示的权限view
    public class LiveShowMoreView : Rg.Plugins.Popup.Pages.PopupPage
    {
        RelativeLayout relative = new RelativeLayout();
        public LiveShowMoreView()
        {
            InitViews();
        }

        void InitViews()
        {
            List<string> imgs = new List<string>();
            List<string> names = new List<string>();
        }

    }
    /// <summary>
    /// Lays out a centred row of icon-and-caption items, one per entry of imgs, with each caption
    /// taken from name at the same index. name therefore needs at least as many entries as imgs,
    /// and an empty imgs gives an empty row.
    /// </summary>
    public class SubView : ContentView
    {
        List<string> imgs;
        List<string> name;
        StackLayout layout = new StackLayout();

        public SubView(double width, double height, List<string> imgs, List<string> name)
        {
            WidthRequest = width;
            HeightRequest = height;
            BackgroundColor = Color.Transparent;
            this.imgs = imgs;
            this.name = name;
            InitView();
        }

        void InitView()
        {
            layout.Orientation = StackOrientation.Horizontal;
            layout.VerticalOptions = LayoutOptions.Center;
            layout.HorizontalOptions = LayoutOptions.CenterAndExpand;
            for (int i = 0; i < imgs.Count; i++)
            {
                var item = CreateItems(imgs[i], name[i]);
                layout.Children.Add(item);
            }
        }

        StackLayout CreateItems(string img, string name)
        {
            // Sizes cascade from HeightRequest: the item side is H / 3, the button side a third of
            // that and the radius half the button. With H = 90 the item is 30, the button 10 and
            // the radius (int)5 = 5, which gives a circle. Here the cast covers the whole
            // quotient, unlike the other radius casts.
            double itemWidth = HeightRequest / 3;
            StackLayout item = new StackLayout
            {
                WidthRequest = itemWidth,
                HeightRequest = itemWidth,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Controls.CustomButton btn = new Controls.CustomButton
            {
                WidthRequest = item.HeightRequest / 3,
                HeightRequest = item.HeightRequest / 3,
                BorderRadius = (int)(item.HeightRequest / 6),
                Image = img
            };
            item.Children.Add(btn);

            // The caption takes the button's width, so it lines up under the icon and its text is
            // centred there.
            Label labl = new Label
            {
                Text = name,
                TextColor = Color.Black,
                WidthRequest = btn.WidthRequest,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                BackgroundColor = Color.Transparent
            };
            item.Children.Add(labl);

            return item;
        }
    }
}
