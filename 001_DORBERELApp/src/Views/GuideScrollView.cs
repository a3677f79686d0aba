/*
 * Shows a horizontally scrolling guide with one full-screen image per page, laid side by side, and
 * a start button that opens MainPage modally. Its size comes from the screen through
 * IDisplayService. CurrentPage only forwards a page index to pageAction.
 */
using System;
using System.Collections.Generic;
using DORBEREL.App.Controls;
using Xamarin.Forms;
using DORBEREL.App.Services;
using DORBEREL.App.Views;

namespace DORBEREL.App.Views
{
    public class GuideScrollView:ScrollView
    {
        public Action<int> pageAction;
        RelativeLayout relative = new RelativeLayout();
        List<string> imgs = new List<string>();
        public GuideScrollView(List<string> imgs)
        {
            this.imgs = imgs;
            var displayService = DependencyService.Get<IDisplayService>();
            double width = displayService.WidthRequestInInches(displayService.ScreenWidthInches());
            double height = displayService.HeightRequestInInches(displayService.ScreenHeightInches());
            WidthRequest = width;
            // Only iOS and Android set a height, with Android 20 less; other platforms leave
            // HeightRequest unset.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    HeightRequest = height;
                    break;
                case Device.Android:
                    HeightRequest = height - 20;
                    break;
            }
            Orientation = ScrollOrientation.Horizontal;
            Content = relative;
            // The content is as wide as all pages together; for example, 3 images on a 375-wide
            // screen give 1125.
            relative.WidthRequest = width * imgs.Count;
            relative.HeightRequest = HeightRequest;
            // InitViews reads WidthRequest and HeightRequest, so it runs after they are set.
            InitViews();
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }

        void InitViews()
        {
            for (int i = 0; i < imgs.Count; i++)
            {
                var img = imgs[i];
                var addImg = new Image
                {
                    Source = img,
                    WidthRequest = WidthRequest,
                    HeightRequest = HeightRequest,
                    Aspect = Aspect.AspectFill
                };

                // Image i starts at i times the screen width, one page each.
                relative.Children.Add(addImg,
                                      Constraint.Constant(i * WidthRequest),
                                      Constraint.Constant(0));
            }

            double width = WidthRequest * 2 / 3;
            double height = width * 0.17;
            var btn = new CustomButton{
                WidthRequest = width,
                HeightRequest = height,
                BorderRadius = (int)height / 2,
                Opacity = 0.6,
                BackgroundColor = Color.Black,
                Text = "开启生活",
                TextColor = Color.White
            };
            // The button sits on page index 3 whatever the image count. On a 375-wide screen it is
            // 250 by 42.5 with radius (int)42.5 / 2 = 21, at x = 1125 + 62.5 = 1187.5.
            double x = WidthRequest * 3 + (WidthRequest - btn.WidthRequest) / 2;
            // The button's top edge, not its center, is placed at half the height.
            double y = HeightRequest;
            y /= 2;
            relative.Children.Add(btn,
                                  Constraint.Constant(x),
                                  Constraint.Constant(y));
            // The modal push runs without animation.
            btn.Clicked += delegate {
                this.Navigation.PushModalAsync(new MainPage(), false);
            };
        }

        /// <summary>
        /// Passes page to pageAction when one is set; nothing else happens here.
        /// </summary>
        public void CurrentPage(int page)
        {
            pageAction?.Invoke(page);
        }
    }
}
