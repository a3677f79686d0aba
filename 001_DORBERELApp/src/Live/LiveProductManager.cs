/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace DORBEREL.App.Live
{
    public class LiveProductManager
    {
        public LiveProductManager()
        {
        }
    }
}
