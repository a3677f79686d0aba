/*
 * Popup animation that starts the content transparent, fades it in and out over 250 ms, and on
 * disposal slides it down by its requested height over 300 ms.
 */
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace DORBEREL.App.Controls
{
    public class SharePopupAnimation : IPopupAnimation
    {

        public void  Preparing(View content, PopupPage page)
        {
            content.Opacity = 0;
          
        }

        public void Disposing(View content, PopupPage page)
        {
            // TranslateTo is not awaited, so disposal returns while the slide is still running.
            content.TranslateTo(0, content.HeightRequest, 300);
        }

        public  async Task Appearing(View content, PopupPage page)
        {
            await content.FadeTo(1, 250);
        }

        public async Task Disappearing(View content, PopupPage page)
        {
            await content.FadeTo(0, 250);
        }
    }
}
