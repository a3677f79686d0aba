/*
 * Full-screen popup page that hosts a two-choice ActionSheetView. The constructor sizes the page
 * to the physical screen through IDisplayService, then builds the sheet and places it at y =
 * HeightRequest, just below the visible area. The sheet is shown only after the popup's own
 * appearing animation ends. Each choice is passed to the caller's callback together with this page
 * before the sheet hides.
 */
using System;
using System.Threading.Tasks;
using DORBEREL.App.Services;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace DORBEREL.App.Controls
{
    /// <summary>
    /// Choice reported to the callback: Cancel, or the left or right option.
    /// </summary>
    public enum ActionSheetViewRetunType
    {
        Cancel,
        Left,
        Right
    }
    public class SharePopupPage : PopupPage
    {
        private Action<ActionSheetViewRetunType,SharePopupPage> actionCallBack;
        private ActionSheetView activity;
        public uint showTime = 300;
        public uint hiddenTime = 300;
        public Color defaultBgColor = Color.FromRgb(242, 242, 242);
        public double marginLeft = 10;
        public double marginMiddle = 15;
        RelativeLayout relative = new RelativeLayout();

        public SharePopupPage(string leftImg, string leftName, string rightImg, string rightName, Action<ActionSheetViewRetunType, SharePopupPage> action)
        {
            var deviceInfo = DependencyService.Get<Services.IDisplayService>();

            // Screen inches come from pixel size over dpi in DisplayExtensions, and the service
            // turns them back into layout units.
            var width = deviceInfo.WidthRequestInInches(deviceInfo.ScreenWidthInches());
            var height = deviceInfo.HeightRequestInInches(deviceInfo.ScreenHeightInches());
            WidthRequest = width;
            HeightRequest = height;

            Content = relative;

            Animation = new SharePopupAnimation();

            initActiviyView(leftImg, leftName, rightImg, rightName, action);

            BackgroundClicked += (sender, e) => { };
            this.Focused += (object sender, FocusEventArgs e) => { };

        }

        private void initActiviyView(string leftImg, string leftName, string rightImg, string rightName, Action<ActionSheetViewRetunType,SharePopupPage> action)
        {
            actionCallBack = action;
            // The caller's callback runs before the sheet starts hiding, so it gets the choice
            // while the sheet is still on screen.
            activity = new ActionSheetView(WidthRequest, leftImg, leftName, rightImg, rightName, async (type, obj) => {
                actionCallBack(type, this);
                obj.HiddenActivityView(); await Task.Delay((int)obj.hiddenTime);
            });
            // These values are read once, here during construction, so changing the page's fields
            // later does not reach the sheet.
            activity.showTime = showTime;
            activity.hiddenTime = hiddenTime;
            activity.marginLeft = marginLeft;
            activity.marginMiddle = marginMiddle;
            relative.Children.Add(activity,
                                   Constraint.Constant(0),
                               Constraint.Constant(HeightRequest));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }


        protected override Task OnAppearingAnimationEnd()
        {
            // The sheet's show animation waits until the popup itself has finished appearing, so
            // the sheet's animation starts after the popup has faded in.
            activity.ShowActivityView();
            return base.OnAppearingAnimationEnd();
        }


        // ### Overrided methods which can prevent closing a popup page ###

        // Invoked when a hardware back button is pressed
        protected override bool OnBackButtonPressed()
        {
            // True marks the back press as handled, so the hardware back button leaves the popup
            // open.
            return true;
        }

        // Invoked when background is clicked
        protected override bool OnBackgroundClicked()
        {
            // Background taps are swallowed the same way: false keeps the popup open.
            return false;
        }
    }
}
