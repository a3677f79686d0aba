/*
 * Holds a filter's name along with its normal and selected icon names.
 */
namespace DORBEREL.App.Live.LiveModel
{
    public class LiveFilterModel
    {
        public string name { get; set; }
        public string icon { get; set; }
        public string selecticon { get; set; }
    }
}
