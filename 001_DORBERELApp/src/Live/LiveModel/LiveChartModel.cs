/*
 * Declares an empty model class that has only a parameterless constructor.
 */
namespace DORBEREL.App.Live.LiveModel
{
    public class LiveChartModel
    {
        public LiveChartModel()
        {
        }
    }
}
