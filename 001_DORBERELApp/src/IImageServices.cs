/*
 * Contract returning the current page view as a Xamarin.Forms ImageSource.
 */
using Xamarin.Forms;

namespace DORBEREL.App
{
    public interface IImageServices
    {
        ImageSource GetCurrentPageView();
    }
}
