/*
 * Holds a live-stream viewer's image address.
 */
namespace DORBEREL.App.Model
{
    public class LiveWatchers
    {
        public string imgURL;
    }
}
