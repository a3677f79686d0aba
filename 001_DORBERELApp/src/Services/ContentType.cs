/*
 * Content kinds with implicit values 0, 1 and 2, in declared order.
 */
using DORBEREL.App.Model;

namespace DORBEREL.App.Services
{
        public enum ContentType
        {
            ContentURL,
            Music,
            Vidio

        }

    
}
