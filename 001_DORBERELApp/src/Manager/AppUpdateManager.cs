/*
 * Downloads an Android package through the download plugin and hands it to the platform installer
 * once all bytes have arrived. Progress goes to the caller as a rounded percentage each time the
 * expected or written byte count changes.
 */
using System;
using DORBEREL.App.Services;
using Plugin.DownloadManager;
using Plugin.DownloadManager.Abstractions;
using Plugin.Connectivity;
using Xamarin.Forms;
using DORBEREL.App.Controls;

namespace DORBEREL.App.Manager
{
    public class AppUpdateManager
    {
        public static void DownLoadAndroidAPK(string url, string fileName, Action<double> action)
        {
            IDownloadManager manager = CrossDownloadManager.Current;
            string filePath = DependencyService.Get<ILocalPath>().LocalStorePath(fileName);

            // This path callback is set on the shared manager, so it stays in effect for later
            // downloads until something reassigns it.
            manager.PathNameForDownloadedFile =
                (IDownloadFile arg) => { return filePath; };

            IDownloadFile file =
                manager.CreateDownloadFile(url);
            bool opened = false;

            ((System.ComponentModel.INotifyPropertyChanged)file).PropertyChanged +=
                (sender, e) =>
                {
                    if (e.PropertyName == "TotalBytesExpected" || e.PropertyName == "TotalBytesWritten")
                    {
                        var totalExpected = (sender as IDownloadFile).TotalBytesExpected;
                        var totalWritten = (sender as IDownloadFile).TotalBytesWritten;
                        // Skips reporting until the expected size is known, which also avoids
                        // dividing by zero.
                        if (totalExpected > 0)
                        {
                            var percent = Math.Round(totalWritten / totalExpected * 100);
                            action?.Invoke(percent);
                            // Both watched properties can fire after completion, so the flag lets
                            // the installer open only once; the call runs on the main thread.
                            if (totalWritten >= totalExpected && !opened)
                            {
                                opened = true;
                                Device.BeginInvokeOnMainThread(() => {
                                    OpenAPK(filePath);
                                });
                            }
                        }
                    }
                };

            manager.Start(file, true);
        }

        public static void OpenAPK(string path)
        {
            DependencyService.Get<IAndroidOpenAPK>().OpenAPK(path);
        }
    }
}
