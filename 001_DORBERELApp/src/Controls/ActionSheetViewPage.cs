/*
 * Shows a two-choice sheet over a page. The constructor builds one SharePopupPage, and
 * ShowActivityView pushes it as an animated popup. A tap hands the chosen side and this wrapper to
 * the caller, then removes the popup.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace DORBEREL.App.Controls
{
    /// <summary>
    /// 在给定页面上弹出 ActionSheetView（经 SharePopupPage），回报点击的一侧后关闭
    /// </summary>
    public class ActionSheetViewPage
    {
        readonly Page page;
        readonly SharePopupPage popup;

        public ActionSheetViewPage(Page page, string leftImg, string leftName, string rightImg, string rightName, Action<ActionSheetViewRetunType, ActionSheetViewPage> action)
        {
            this.page = page;
            popup = new SharePopupPage(leftImg, leftName, rightImg, rightName, (type, sender) =>
            {
                // action may be null; the popup is removed either way.
                action?.Invoke(type, this);
                PopupNavigation.RemovePageAsync(popup);
            });
        }

        public void ShowActivityView()
        {
            page.Navigation.PushPopupAsync(popup, true);
        }
    }
}
