/*
 * Code-behind for a XAML content view that only loads its markup.
 */
using Xamarin.Forms;

namespace DORBEREL.App.Live
{
    public partial class LiveEndPage : ContentView
    {
        public LiveEndPage()
        {
            InitializeComponent();
        }
    }
}
