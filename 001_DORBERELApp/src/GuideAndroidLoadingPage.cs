/*
 * Builds a swipeable carousel of four full-screen guide pages, each with one image name as its
 * background. The page hides the navigation bar and sizes itself from the display service. It
 * tells each child its index, so the child's indicator highlights that index and only the last
 * child adds the entry button.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using DORBEREL.App.Services;

namespace DORBEREL.App
{
    public class GuideAndroidLoadingPage : CarouselPage
    {
        public GuideAndroidLoadingPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            var displayService = DependencyService.Get<DORBEREL.App.Services.IDisplayService>();

            //Gets the width of the physical screen
            var widthPysicalInInches = displayService.WidthRequestInInches(displayService.ScreenWidthInches());

            //Gets the height of the physical screen
            var heightPhysicalInInches = displayService.HeightRequestInInches(displayService.ScreenHeightInches());

            WidthRequest = widthPysicalInInches;
            HeightRequest = heightPhysicalInInches;

            List<string> strs = new List<string>();
            strs.Add("guide_0");
            strs.Add("guide_1");
            strs.Add("guide_2");
            strs.Add("guide_3");

            // Index i goes to SetCurrentPage; with four images, only i = 3 meets GuidePage's
            // last-page test.
            for (int i = 0; i < strs.Count; i++)
            {
                var p = new GuidePage(strs.Count, strs[i]);
                p.SetCurrentPage(i);
                Children.Add(p);
            }
        }

        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();
        }
    }
}
