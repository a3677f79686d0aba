using Xamarin.Forms;
using DORBEREL.App.Config;
using System;

namespace DORBEREL.App.Extensions
{
    public static class FormsStringExtensions
    {
        /// <summary>
        /// Each part is padded to three digits, the dots dropped and the digits parsed, so "1.2.10"
        /// becomes 1002010 and orders after "1.2.9". An empty string gives 0. Null or non-numeric
        /// input gives -1.
        /// </summary>
        public static double AppVersionToDouble(this string version)
        {
            try
            {
                var v = version.Split('.');
                var value = "";
                foreach (var x in v)
                {
                    value += x.PadLeft(3, '0');
                }
                if (value.Length < 1)
                {
                    return 0;
                }
                return double.Parse(value);
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
