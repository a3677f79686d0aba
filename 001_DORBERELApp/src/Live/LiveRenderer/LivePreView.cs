/*
 * A content view with a transparent background and nothing else.
 */
using Xamarin.Forms;
namespace DORBEREL.App.Live.LiveRenderer
{
    public class LivePreView:ContentView
    {
        public LivePreView()
        {
            BackgroundColor = Color.Transparent;
        }
    }
}
