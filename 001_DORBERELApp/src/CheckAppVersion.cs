/*
 * Provides a second version check that reports a bool through a stored callback. CheckVersion
 * saves the callback in a static field and starts IsNeedUpdate with the installed version.
 * IsNeedUpdate sends the device name and version as a GET query to the CheckVersion endpoint and
 * passes the reply to that callback.
 */
using System;
using Xamarin.Forms;
using DORBEREL.App.Services;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace DORBEREL.App
{
    public class CheckAppVersion
    {
        /// <summary>
        /// Shared by all callers, so a second CheckVersion call before the first reply arrives
        /// replaces the callback, and both results go to the newer one.
        /// </summary>
        public static Action<bool> resultAction;

        public async static void IsNeedUpdate(string currentVersion)
        {
            var param = new Dictionary<string, object>();

            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    param.Add("Device", "iOS");
                    break;
                case Device.Android:
                    param.Add("Device", "Android");
                    break;
            }
            param.Add("Version", currentVersion);

            // The GET runs on a worker thread; if the request fails, HttpHelper returns false,
            // which reads as no update needed.
            var result = await Task.Run(() => new HttpHelper().Get<bool>(APIPath.CheckVersion, param));

            resultAction.Invoke(result);
        }

        public static void CheckVersion(Action<bool> action)
        {
            resultAction = action;
            IsNeedUpdate(DependencyService.Get<IDeviceInfoServices>().CurrentVersion().Version);
        }
    }
}
