/*
 * ValidateJSON reports whether JToken.Parse accepts the string; only JsonReaderException is
 * caught, so any other exception reaches the caller.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DORBEREL.App.Extensions
{
    public static class SerializationExtensions
    {
        public static bool ValidateJSON(this string s)
        {
            try
            {
                JToken.Parse(s);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }
    }
}
