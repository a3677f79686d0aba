/*
 * Shows the guide images in one scrolling view, with a page indicator laid over it in a relative
 * layout. The scroll view reports each page change through pageAction, which passes it on to the
 * indicator. The page size comes from the display service and is set before the children are
 * placed, since their positions are computed from it.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using DORBEREL.App.Services;
using DORBEREL.App.Views;

namespace DORBEREL.App
{
    public class GuideLoadingPage : ContentPage
    {
        GuidePageView pageV;
        RelativeLayout relative = new RelativeLayout();
        public GuideLoadingPage()
        {          
            var displayService = DependencyService.Get<DORBEREL.App.Services.IDisplayService>();

            //Gets the width of the physical screen
            var widthPysicalInInches = displayService.WidthRequestInInches(displayService.ScreenWidthInches());

            //Gets the height of the physical screen
            var heightPhysicalInInches = displayService.HeightRequestInInches(displayService.ScreenHeightInches());

            WidthRequest = widthPysicalInInches;
            HeightRequest = heightPhysicalInInches;

            Content = relative;

            InitViews();
        }

        void InitViews()
        {
            List<string> imgs = new List<string>();
            imgs.Add("guide_0");
            imgs.Add("guide_1");
            imgs.Add("guide_2");
            imgs.Add("guide_3");
            OniOSView(imgs);
        }

        void OniOSView(List<string> imgs)
        {
            var scroolview = new GuideScrollView(imgs);
            relative.Children.Add(scroolview, Constraint.Constant(0), Constraint.Constant(0));
            // The handler reads pageV when it fires, so creating the indicator after this
            // subscription only works as long as no page change is reported before the next lines
            // run.
            scroolview.pageAction += (obj) => {
                pageV.SetCurrentPage(obj);
            };

            pageV = new GuidePageView(imgs.Count);
            var x = (WidthRequest - pageV.WidthRequest) / 2;
            // Places the indicator's top 20 units above the bottom edge, or 40 on Android, and
            // centres it horizontally by the line above.
            var y = HeightRequest - pageV.HeightRequest - 20;
            if (Device.RuntimePlatform == Device.Android)
            {
                y -= 20;
            }
            relative.Children.Add(pageV, Constraint.Constant(x), Constraint.Constant(y));
        }
    }
}
