/*
 * Shows an error screen over a web view: an optional black title bar, a centered image, a message
 * line and a refresh button, laid out at fixed positions from the screen size. SetType picks
 * either the network texts and image or the page-load ones. Refresh hides this view, collapses its
 * height, shows the web view again and reloads it. IsHidden switches the height between zero and a
 * stored full height.
 */
using System;
using DORBEREL.App.Controls;
using DORBEREL.App.Utils;
using Xamarin.Forms.Xaml;
using DORBEREL.App.Services;
using Xamarin.Forms;

namespace DORBEREL.App.Views
{
    public partial class PageErrorView : ContentView
    {
        /// <summary>
        /// Static, so all instances share it; the last InitViews call sets it to the screen height
        /// minus 20, and IsHidden(false) restores that value.
        /// </summary>
        static double currentHeight;
        RelativeLayout relative = new RelativeLayout();
        CustomButton btn = new CustomButton();
        Label top = new Label();
        Label errInfo = new Label();
        Image errorImage = new Image();
        /// <summary>
        /// Same as the two-argument constructor with the title bar on.
        /// </summary>
        public PageErrorView(FormsWebView web)
        {
            InitializeComponent();
            // Content is set to the code-built layout after InitializeComponent, so this layout is
            // what shows.
            Content = relative;
            InitViews(true);
            btn.Clicked += delegate
            {
                // The web view passed in is captured here, so refresh always reloads that one.
                IsVisible = false;
                IsHidden(true);
                web.IsVisible = true;
                web.WebReload();
            };
        }

        public PageErrorView(FormsWebView web,bool isHaveBar)
        {
            InitializeComponent();
            Content = relative;
            InitViews(isHaveBar);
            btn.Clicked += delegate
            {
                IsVisible = false;
                IsHidden(true);
                web.IsVisible = true;
                web.WebReload();
            };
        }

        void InitViews(bool isHave)
        {
            var displayService = DependencyService.Get<IDisplayService>();
            double width = displayService.WidthRequestInInches(displayService.ScreenWidthInches());
            double height = displayService.HeightRequestInInches(displayService.ScreenHeightInches());
            top.WidthRequest = width;
            // The bar height also enters the image's y below, so without the bar everything sits
            // 45 lower.
            if(isHave)
            {
                top.HeightRequest = 45;
            }
            else
            {
                top.HeightRequest = 0;
            }
            top.VerticalTextAlignment = TextAlignment.Center;
            top.HorizontalTextAlignment = TextAlignment.Center;
            top.BackgroundColor = Color.Black;
            relative.Children.Add(top,
                                  Constraint.Constant(0),
                                  Constraint.Constant(0));

            errorImage.WidthRequest = 160;
            errorImage.HeightRequest = 160;
            errorImage.Aspect = Aspect.AspectFit;
            // Worked on a 375 by 667 screen with the bar: x = 107.5 and y = 333.5 - 160 - 45 =
            // 128.5.
            double x = (width - errorImage.WidthRequest) / 2;
            double y = (height / 2 - errorImage.HeightRequest - top.HeightRequest);
            relative.Children.Add(errorImage,
                                  Constraint.Constant(x),
                                  Constraint.Constant(y));


            errInfo.HeightRequest = 30;
            errInfo.WidthRequest = width;
            errInfo.VerticalTextAlignment = TextAlignment.Center;
            errInfo.HorizontalTextAlignment = TextAlignment.Center;
            errInfo.FontSize = 17;
            errInfo.TextColor = Color.FromHex("#7d7d7d");
            // Placed 10 below the image: 128.5 + 160 + 10 = 298.5 in the example above.
            double y2 = y + errorImage.HeightRequest + 10;
            relative.Children.Add(errInfo,
                                  Constraint.Constant(0),
                                  Constraint.Constant(y2));

            btn.BorderRadius = 3;
            btn.BorderWidth = 1;
            btn.HeightRequest = 40;
            btn.WidthRequest = 80;
            btn.TextColor = Color.FromHex("2a488e");
            btn.BorderColor = Color.FromHex("2a488e");
            // Centered 80-wide button 10 below the message: x = 147.5 and y = 298.5 + 30 + 10 =
            // 338.5 in the same example.
            double x3 = (width - btn.WidthRequest) / 2;
            double y3 = y2 + errInfo.HeightRequest + 10;
            relative.Children.Add(btn,
                                  Constraint.Constant(x3),
                                  Constraint.Constant(y3));
            currentHeight = height - 20;
        }

        public void SetType(PageErrorType Type)
        {
            // This text color overrides the one set in InitViews, on either branch.
            btn.TextColor = Color.Gray;
            // Any type other than NetWorkError gets the page-load error texts and image.
            if(Type == PageErrorType.NetWorkError)
            {
                top.Text = "网络状态不佳";
                top.TextColor = Color.White;
                errInfo.Text = "哎呀，你的网络有问题，请检查你的网络";
                btn.Text = "刷新";
                errorImage.Source = ImageSource.FromFile("no_network");
            }
            else
            {
                top.Text = "页面加载有误";
                top.TextColor = Color.White;
                errInfo.Text = "哎呀，你的页面加载有误，请稍后再试噢~";
                btn.Text = "刷新";
                errorImage.Source = ImageSource.FromFile("error_loadWebError");
            }
        }

        /// <summary>
        /// true sets the height to 0; false restores currentHeight, which may come from whichever
        /// instance ran InitViews last.
        /// </summary>
        public void IsHidden(bool isHidden)
        {
            if(isHidden)
            {
                HeightRequest = 0;
            }
            else
            {
                HeightRequest = currentHeight;
            }
        }
    }
}
