/*
 * Picks the first page at startup and checks the server for a newer app version when the app
 * starts or resumes. The constructor shows a platform guide page on the first launch of each
 * installed version, and otherwise a navigation page around MainPage. CheckIsNeedUpdataAsync posts
 * the platform type, compares the server version with the installed one as numbers, stores both in
 * GlobalConfig and prompts the user on the UI thread. GoToUpdate then opens the iOS update link or
 * downloads the Android package while showing progress. The isExcute flag stops a resume from
 * starting a second check while one is still running.
 */
using DORBEREL.App.Config;
using DORBEREL.App.Extensions;
using DORBEREL.App.Manager;
using DORBEREL.App.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DORBEREL.App
{ 
    /// <summary>
    /// 应用主类
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Set to true when an update check begins and cleared when its UI step or its catch block
        /// finishes; OnResume reads it before starting another check.
        /// </summary>
        bool isExcute = false;

        public App()
        {
            InitializeComponent();
         
            NavigationPage page = new NavigationPage(new MainPage());
            page.BarTextColor = Color.White;
            // On a first launch, any platform other than Android or iOS leaves MainPage
            // unassigned, because the switch has no default case.
            if (IsFirstOpenAPP())
            {
                //引导页
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        MainPage = new GuideAndroidLoadingPage();
                        break;
                    case Device.iOS:
                        MainPage = new GuideLoadingPage();
                        break;
                }
            }
            else
            {
                //主tab首页
                MainPage = page;
            }
        }
        /// <summary>
        /// 应用程序 开始
        /// </summary>
        protected override void OnStart()
        {
            // Passes whatever page is current, so on a first launch the update alert appears over
            // the guide page.
            CheckIsNeedUpdataAsync(MainPage);
            
        }
        /// <summary>
        /// 应用程序 休眠
        /// </summary>
        protected override void OnSleep()
        {
        }

        /// <summary>
        /// 应用程序 回到前台
        /// </summary>
        protected override void OnResume()
        {
            // Skips the check while one started by OnStart or an earlier resume has not reached
            // its end, so the user is not prompted twice.
            if (!isExcute)
            {
                CheckIsNeedUpdataAsync(MainPage);
            }
        }

        #region  私有方法
        /// <summary>
        /// 是否是第一次启动APP
        /// </summary>
        bool IsFirstOpenAPP()
        {
            try
            {
                // The value stored under this key is the version that last launched. For example,
                // stored "1.2.0" with installed "1.3.0" saves "1.3.0" and returns true, so the
                // guide is shown again after every upgrade.
                string key = "FirstOpenAPP";
                string cuVersion = DependencyService.Get<IDeviceInfoServices>().CurrentVersion().Version;

                if (DependencyService.Get<IStorageService>().Contains(key))
                {
                    if (DependencyService.Get<IStorageService>().Get<string>(key, null) != cuVersion)
                    {
                        DependencyService.Get<IStorageService>().Save(key, cuVersion);

                        return true;
                    }
                    return false;
                }
                else
                {

                    DependencyService.Get<IStorageService>().Save(key, cuVersion);
                    return true;
                }

            }
            catch (Exception)
            {
                // Any failure in the device or storage service counts as not a first launch, so
                // the normal navigation page is shown.
                return false;
            }
        }
        /// <summary>
        /// 判断是否更新，，为提高质量，发布的历史版本情况依然不少，注意不要连续提示用户
        /// </summary>
        async void CheckIsNeedUpdataAsync(Page page)
        {
            try
            {
                isExcute = true;

                HttpHelper httpHelper = new HttpHelper();
                var param = new Dictionary<string, string>();
                if(Device.RuntimePlatform == Device.iOS)
                {
                    param.Add("type", ((int)ClientType.IOS).ToString());
                }
                else
                {
                    param.Add("type", ((int)ClientType.Android).ToString());
                }

                // Task.Run keeps the blocking HTTP call off the UI thread. On failure Post returns
                // the type's default; if that is null, reading result.Data throws and control goes
                // to the catch block.
                var result = await Task.Run(() => httpHelper.Post<Model.APIResult>(APIPath.CheckVersion, param));

                // Data is turned into text and parsed again as the update description, which
                // supplies the version, the force flag and the download URLs.
                var model = Newtonsoft.Json.JsonConvert.DeserializeObject<Model.APPUpdateModel>(result.Data.ToString());
                var version = model.Version;
                //版本对比
                var getVersion = version.AppVersionToDouble();
                var currVersion = DependencyService.Get<IDeviceInfoServices>().CurrentVersion().Version.AppVersionToDouble();

                // Both values are published in GlobalConfig for other code. The catch block sets
                // both to the installed version, so after a failed check they compare as equal.
                GlobalConfig.ServerVersion = getVersion;
                GlobalConfig.CurrentVersion = currVersion;

                // Alerts must run on the main thread. isExcute is cleared only after the awaited
                // alert closes, so a resume during the prompt starts no new check.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (currVersion < getVersion)
                    {
                        // This key holds the last server version the user was already prompted
                        // about. If the server still reports that version, only a forced update
                        // prompts again, so an optional update is offered once per server version.
                        string LocalKey = "NeedUpateVersion";
                        string savedVersion = DependencyService.Get<IStorageService>().Get<string>(LocalKey, null);
                        if (version == savedVersion)
                        {
                            if (model.ForceUpdate)
                            {
                                // The forced alert has a single button, and ContinueWith calls
                                // GoToUpdate however the alert is closed.
                                await page.DisplayAlert("提示", "有新版本发布了，为不影响使用，请前往更新！", "前往").ContinueWith(t => GoToUpdate(model));
                            }
                        }
                        else
                        {
                            if (version != savedVersion)
                            {
                                if (model.ForceUpdate)
                                {
                                    await page.DisplayAlert("提示", "有新版本发布了，为不影响使用，请前往更新！", "前往").ContinueWith(t => GoToUpdate(model));
                                }
                                else
                                {
                                    // t.Result is true only when the user taps the accept button,
                                    // so cancelling skips the download.
                                    await page.DisplayAlert("提示", "有新版本发布了，是否前往更新？", "前往", "取消").ContinueWith(t =>
                                    {
                                        if (t.Result)
                                        {
                                            GoToUpdate(model);
                                        }
                                    });
                                }
                            }
                        }
                        // Saved after every prompt, whether or not the user accepted, so an
                        // optional update is not offered again on the next start.
                        DependencyService.Get<IStorageService>().Save(LocalKey, model.Version);
                    }

                    isExcute = false;
                });
            }
            catch (Exception)
            {
                isExcute = false;
                GlobalConfig.ServerVersion = DependencyService.Get<IDeviceInfoServices>().CurrentVersion().Version.AppVersionToDouble();
                GlobalConfig.CurrentVersion = DependencyService.Get<IDeviceInfoServices>().CurrentVersion().Version.AppVersionToDouble();
            }
           
        }

        /// <summary>
        /// 跳转更新
        /// </summary>
        /// <param name="model"></param>
        void GoToUpdate(Model.APPUpdateModel model)
        {
            // Marshals to the main thread because it can be called from a ContinueWith callback,
            // which may run on another thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        DependencyService.Get<IDeviceInfoServices>().GoToUpDateApp(model.IosDownUrl);
                        break;
                    case Device.Android:
                        string fileName = "dorberel.apk";
                        // Android downloads the package under a fixed file name. Each progress
                        // callback value is shown in the progress HUD as a percentage, again on
                        // the main thread.
                        AppUpdateManager.DownLoadAndroidAPK(model.AndroidDownUrl, fileName, obj =>
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                DependencyService.Get<global::Controls.ProcessHUD.IProgressHUD>().show("下载进度 " + obj + "%", (int)obj);
                            });
                        });
                        break;
                }

            });
        }
        #endregion

    }
}
