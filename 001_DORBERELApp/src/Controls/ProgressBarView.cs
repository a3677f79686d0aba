/*
 * Thin progress bar: a Label 2 units high sits inside a ContentView and grows from the left edge
 * as progress rises, and the whole view hides once progress reaches 1.
 */
using Xamarin.Forms;
namespace DORBEREL.App.Controls

{
    public class ProgressBarView : ContentView

    {
        public Label top { get; set; }

        public ProgressBarView()
        {

            top = new Label()
            {
                HeightRequest = 2,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent
            };

            Content = top;
            top.BackgroundColor = Color.FromRgb(173, 148, 105);
        }
        public void ProgessChange(double progess)
        {
            // Bar width is a fraction of this view's laid-out Width: with Width 300 and progress
            // 0.4 the bar is 120 wide; before layout, Width may still be -1.
            top.WidthRequest = Width * progess;
            if (top.HeightRequest < 0)
            {
                top.HeightRequest = Height;
            }
            // Any progress below 1 shows the bar; 1 or more hides the view and resets the bar
            // width to 0.
            if (1 - progess > 0)
            {
                Opacity = 1;
                IsVisible = true;
                top.IsVisible = true;
            }
            else
            {
                Opacity = 0;
                top.WidthRequest = 0;
                IsVisible = false;
            }
        }
        /// <summary>
        /// Both arguments are hex color strings: the first colors the track behind the bar, the
        /// second the bar itself.
        /// </summary>
        public void SetStyle(string bgColor, string prColor)
        {
            BackgroundColor = Color.FromHex(bgColor);
            top.BackgroundColor = Color.FromHex(prColor);

        }
    }
}
