// The phone's services (DependencyService), as the app's Android/iOS platform code would register them.
// Real logic: storage, device info, local paths, back key. The phone's hardware and OS, plainly: display, progress
// HUD, installer, media picker (gallery files under the data folder, a blank picture from the camera).
// Outside SDKs, plainly: WeChat (sign-in and share).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Controls.ProcessHUD;
using DORBEREL.App;
using DORBEREL.App.Model;
using DORBEREL.App.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace DORBEREL.Device
{
    /// <summary>Key/values kept in a file, so they hold across launches.</summary>
    class StorageService : IStorageService
    {
        readonly string file;
        readonly Dictionary<string, JToken> values;

        public StorageService(string dataDir)
        {
            file = Path.Combine(dataDir, "storage.json");
            values = File.Exists(file) ? JsonConvert.DeserializeObject<Dictionary<string, JToken>>(File.ReadAllText(file)) : new Dictionary<string, JToken>();
        }

        public T Get<T>(string key, T defaultValue = default(T))
        {
            lock (values)
                return values.TryGetValue(key, out var v) ? v.ToObject<T>() : defaultValue;
        }

        public bool Save<T>(string key, T value)
        {
            lock (values)
            {
                values[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
                File.WriteAllText(file, JsonConvert.SerializeObject(values));
            }
            return true;
        }

        public void Remove(string key)
        {
            lock (values)
            {
                values.Remove(key);
                File.WriteAllText(file, JsonConvert.SerializeObject(values));
            }
        }

        public void Clear()
        {
            lock (values)
            {
                values.Clear();
                File.WriteAllText(file, "{}");
            }
        }

        public bool Contains(string key)
        {
            lock (values)
                return values.ContainsKey(key);
        }
    }

    class DeviceInfoService : IDeviceInfoServices
    {
        readonly Phone phone;

        public DeviceInfoService(Phone phone) { this.phone = phone; }

        public AppInfo CurrentVersion()
        {
            var version = typeof(App.App).Assembly.GetName().Version;
            return new AppInfo { Version = version.ToString(3), Build = Math.Max(version.Revision, 0).ToString() };
        }

        public void GoToUpDateApp(string path) => phone.Print("[phone] App Store opens " + path);
    }

    class LocalPath : ILocalPath
    {
        readonly string dir;

        public LocalPath(string dataDir)
        {
            dir = Path.Combine(dataDir, "files");
            Directory.CreateDirectory(dir);
        }

        public string LocalStorePath(string url) => Path.Combine(dir, Path.GetFileName(url));

        public bool IsExist(string path) => File.Exists(path);
    }

    /// <summary>The activity's back key hands on to the handler the app registered last.</summary>
    class BackPressedService : IAndroidBackPressedServices
    {
        public Action<bool> Handler;

        public void OnBackPressed(Action<bool> action) => Handler = action;
    }

    class DisplayService : IDisplayService
    {
        /// <summary>
        /// The screen is fixed here at 1080 by 1920 pixels, 480 dpi and scale 3, whatever device is
        /// imitated, rather than read from a real display.
        /// </summary>
        public int Height => 1920;
        public int Width => 1080;
        public double Xdpi => 480;
        public double Ydpi => 480;
        public double Scale => 3;
        public double WidthRequestInInches(double inches) => inches * Xdpi / Scale;
        public double HeightRequestInInches(double inches) => inches * Ydpi / Scale;
    }

    class ProgressHUD : IProgressHUD
    {
        readonly Phone phone;
        string shown;

        public ProgressHUD(Phone phone) { this.phone = phone; }

        public void show(string message = "", int progress = -1)
        {
            // Only the sign of progress is used, to choose the loading text; its value never
            // reaches the output as a percentage.
            var text = progress < 0 ? "[hud] loading " + message : "[hud] " + message;
            if (text != shown)
                phone.Print(shown = text);
        }

        public void dismiss()
        {
            shown = null;
            phone.Print("[hud] closed");
        }

        public void showSuccess(string message = "Success") => phone.Print("[hud] ✓ " + message);
        public void showError(string message = "Failed") => phone.Print("[hud] ✗ " + message);
        public void showToast(string message = "", bool isCenter = true) => phone.Print("[toast] " + message);
    }

    class ApkInstaller : IAndroidOpenAPK
    {
        readonly Phone phone;

        public ApkInstaller(Phone phone) { this.phone = phone; }

        public void OpenAPK(string path) => phone.Print($"[phone] installer opens {Path.GetFileName(path)} ({new FileInfo(path).Length} bytes)");
    }

    /// <summary>The gallery is the folder gallery/ under the data folder; the camera takes a blank picture.</summary>
    class MediaPicker : IMediaPickerService
    {
        readonly Phone phone;

        public MediaPicker(Phone phone) { this.phone = phone; }

        public bool IsCameraAvailable => true;
        public bool IsPhotosSupported => true;
        /// <summary>
        /// Video is not supported: both video calls finish at once with null, and the crop and size
        /// arguments of the photo calls are ignored.
        /// </summary>
        public bool IsVideosSupported => false;

        public Task<MediaPickerFile> SelectPhotoAsync(bool isCutImg, int? MaxSize = null) =>
            Task.FromResult(phone.Gallery().Select(ToFile).FirstOrDefault());

        public Task<List<MediaPickerFile>> SelectMorePhoto(int maxCount, int? MaxSize = null) =>
            Task.FromResult(phone.Gallery().Take(maxCount).Select(ToFile).ToList());

        public Task<MediaPickerFile> TakePhotoAsync(MediaPickerCameraOption options, bool isCutImg, int? maxSize = null) =>
            Task.FromResult(ToFile(phone.TakePicture()));

        public Task<MediaPickerFile> SelectVideoAsync() => Task.FromResult<MediaPickerFile>(null);

        public Task<MediaPickerFile> TakeVideoAsync(MediaPickerCameraOption options) => Task.FromResult<MediaPickerFile>(null);

        MediaPickerFile ToFile(string path)
        {
            phone.Print("[phone] picture " + Path.GetFileName(path));
            var bytes = File.ReadAllBytes(path);
            return new MediaPickerFile { Source = ImageSource.FromFile(path), Base64Image = Convert.ToBase64String(bytes), stream = new MemoryStream(bytes) };
        }
    }

    /// <summary>The WeChat SDK, plainly: sign-in gives a code the OAuth stand-in accepts; sharing prints the link.</summary>
    class WeChatService : IWeChatServices
    {
        readonly Phone phone;

        public WeChatService(Phone phone) { this.phone = phone; }

        public bool IsInstalledWechat() => phone.Settings.WeChatInstalled;

        public void WeChatLogin(Action<string> actionCallBack)
        {
            if (!IsInstalledWechat())
            {
                actionCallBack("没有安装微信");
                return;
            }
            var code = phone.Server.NewWeChatCode();
            phone.Print("[wechat] sign-in confirmed, code " + code);
            Task.Run(() => actionCallBack(code));
        }

        public void ShareToWeChatLinkContent(WXScene type, LinkContent content, Action<int, string> actionCallBack)
        {
            phone.Print($"[wechat] share to {type}: {content.title} {content.webPageUrl} ({content.img})");
            actionCallBack(0, "");
        }
    }
}

namespace DORBEREL.Device
{
    /// <summary>The camera and the photo pickers: the gallery folder, and the camera's blank picture.</summary>
    class CameraService : ICameraService, IImagePickerServices
    {
        readonly Phone phone;

        public CameraService(Phone phone) { this.phone = phone; }

        CameraResult Result(string path)
        {
            if (path == null)
                return null;
            phone.Print("[phone] picture " + Path.GetFileName(path));
            return new CameraResult { Picture = ImageSource.FromFile(path), FilePath = path };
        }

        public Task<CameraResult> TakePictureAsync() => Task.FromResult(Result(phone.TakePicture()));

        public Task<CameraResult> GetPhotoAsync() => Task.FromResult(Result(phone.Gallery().FirstOrDefault()));

        ImagePickerResult Picked(IList<string> paths)
        {
            foreach (var path in paths)
                phone.Print("[phone] picture " + Path.GetFileName(path));
            return new ImagePickerResult { ImgPaths = paths.ToArray(), ImgByte = paths.Select(File.ReadAllBytes).ToList(), IsCanceled = paths.Count == 0 };
        }

        public void PickerPhotoLibrary(bool isEditing, Action<ImagePickerResult> action) => action?.Invoke(Picked(phone.Gallery().Take(1).ToList()));

        public void OpenCamera(bool isEditing, Action<ImagePickerResult> action) => action?.Invoke(Picked(new[] { phone.TakePicture() }));

        public void PickerImages(Action<ImagePickerResult> action) => action?.Invoke(Picked(phone.Gallery()));
    }

    /// <summary>The app's caches: the web view's pages, in MB.</summary>
    class CacheFileService : ICacheFileService
    {
        readonly Phone phone;

        public CacheFileService(Phone phone) { this.phone = phone; }

        public float GetCacheSize()
        {
            lock (WebViewStandIn.Cache)
                return WebViewStandIn.Cache.Values.Sum(v => v.Length) / 1024f / 1024f;
        }

        public void ClearCache() => ClearWebViewCache();

        public void ClearWebViewCache()
        {
            var size = GetCacheSize();
            lock (WebViewStandIn.Cache)
                WebViewStandIn.Cache.Clear();
            phone.Print($"[phone] web view cache cleared ({size * 1024 * 1024:0} bytes)");
        }
    }
}
