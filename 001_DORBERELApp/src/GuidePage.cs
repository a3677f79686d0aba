/*
 * One full-screen guide slide: a background image plus a page indicator centred near the bottom.
 * The owner calls SetCurrentPage with the slide's index. When that index is the last one, the
 * slide also gets a centred button that opens the main page modally without animation.
 */
using Xamarin.Forms;
using DORBEREL.App.Controls;
using DORBEREL.App.Services;
using DORBEREL.App.Views;

namespace DORBEREL.App
{
    public class GuidePage : ContentPage
    {
        GuidePageView view;
        /// <summary>
        /// Total slide count, used to tell whether an index is the last one.
        /// </summary>
        int max;
        RelativeLayout relative = new RelativeLayout();
        public GuidePage(int count,string imgstring)
        {
            var displayService = DependencyService.Get<DORBEREL.App.Services.IDisplayService>();
            //Gets the width of the physical screen
            var widthPysicalInInches = displayService.WidthRequestInInches(displayService.ScreenWidthInches());

            //Gets the height of the physical screen
            var heightPhysicalInInches = displayService.HeightRequestInInches(displayService.ScreenHeightInches());
            WidthRequest = widthPysicalInInches;
            HeightRequest = heightPhysicalInInches;
            BackgroundImage = imgstring;
            Content = relative;
            max = count;
            view = new GuidePageView(count);

            var x = (WidthRequest - view.WidthRequest) / 2;
            // Puts the indicator's top 40 units above the bottom edge, centred horizontally by the
            // line above.
            var y = HeightRequest -view.HeightRequest-40;
            relative.Children.Add(view, Constraint.Constant(x), Constraint.Constant(y));
        }

        public void SetCurrentPage(int count)
        {
            view.SetCurrentPage(count);
            // Indexes start at 0, so with 4 slides only index 3 adds the button.
            if (max== count+1)
            {
                // The button is two thirds of the page wide and 0.17 of that high, with a radius
                // of half its height; a 300-wide page gives 200 by 34 with radius 17.
                var width = WidthRequest * 2 / 3;
                var height = width * 0.17;
                var bt = new CustomButton()
                {
                    WidthRequest = width,
                    HeightRequest = height,
                    BorderRadius = (int)height / 2,
                    Opacity = 0.6,
                    BackgroundColor = Color.Black,
                    Text = "开启生活",
                    TextColor = Color.White,
                };
              
                var x = (WidthRequest - bt.WidthRequest) / 2;
                var y = HeightRequest / 2;
                relative.Children.Add(bt, Constraint.Constant(x), Constraint.Constant(y));
                bt.Clicked += (sender, e) => {
                    Navigation.PushModalAsync(new MainPage(), false);
                };
            }
        }
    }
}
