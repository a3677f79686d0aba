/*
 * AppInfo holds build and version strings; the device contract returns it and opens an update
 * path.
 */
using System;
namespace DORBEREL.App.Services
{
    public class AppInfo {
        public string Build { get; set; }
        public string Version { get; set; }
    }
    public interface IDeviceInfoServices
    {
        AppInfo CurrentVersion();
        void GoToUpDateApp(String path);
    }
}
