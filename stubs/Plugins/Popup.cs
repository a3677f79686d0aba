// Stand-in for the Rg.Plugins.Popup package (not served by any registry here): only the members the app calls.
// A real popup stack: pushing runs the page's animation and sends Appearing, popping runs it backwards and
// sends Disappearing. The phone stand-in watches the stack through Pushed/Popped.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Interfaces.Animations
{
    public interface IPopupAnimation
    {
        void Preparing(View content, PopupPage page);
        void Disposing(View content, PopupPage page);
        Task Appearing(View content, PopupPage page);
        Task Disappearing(View content, PopupPage page);
    }
}

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public IPopupAnimation Animation { get; set; }

        public event EventHandler BackgroundClicked;

        protected virtual Task OnAppearingAnimationEnd() => Task.CompletedTask;

        /// <summary>True closes the popup.</summary>
        protected virtual bool OnBackgroundClicked() => true;

        internal async Task Show()
        {
            Animation?.Preparing(Content, this);
            SendAppearing();
            if (Animation != null)
                await Animation.Appearing(Content, this);
            await OnAppearingAnimationEnd();
        }

        internal async Task Hide()
        {
            if (Animation != null)
                await Animation.Disappearing(Content, this);
            SendDisappearing();
            Animation?.Disposing(Content, this);
        }

        /// <summary>The user taps outside the popup's content.</summary>
        public void SendBackgroundClicked()
        {
            BackgroundClicked?.Invoke(this, EventArgs.Empty);
            if (OnBackgroundClicked())
                PopupNavigation.RemovePageAsync(this);
        }
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static readonly List<PopupPage> stack = new List<PopupPage>();

        public static IReadOnlyList<PopupPage> PopupStack => stack;

        public static event Action<PopupPage> Pushed;
        public static event Action<PopupPage> Popped;

        /// <summary>
        /// animate is not used: the page's Animation runs whenever one is set. The plugin skips the
        /// animation when animate is false.
        /// </summary>
        public static async Task PushAsync(PopupPage page, bool animate = true)
        {
            stack.Add(page);
            Pushed?.Invoke(page);
            await page.Show();
        }

        public static Task PopAsync(bool animate = true)
        {
            if (stack.Count == 0)
                return Task.CompletedTask;
            return RemovePageAsync(stack[stack.Count - 1], animate);
        }

        public static async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            // A page that is not on the stack returns quietly here, whereas the plugin throws
            // InvalidOperationException for a page that was never pushed or was already removed.
            if (!stack.Remove(page))
                return;
            await page.Hide();
            Popped?.Invoke(page);
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true)
        {
            return PopupNavigation.PushAsync(page, animate);
        }
    }
}
