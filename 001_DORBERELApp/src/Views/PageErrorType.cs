/*
 * Page error kinds, numbered from 1: network error and web load error.
 */
using Xamarin.Forms;
namespace DORBEREL.App.Views
{
    public enum PageErrorType
    {

        NetWorkError = 1,
        WebLoadError = 2,
    }
}
