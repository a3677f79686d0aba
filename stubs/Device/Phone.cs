// Stand-in for the phone with the app's platform code: starts the server stand-in, points the app's settings at
// it, registers the phone's services, starts the app and runs its lifecycle, sends Appearing/Disappearing as pages,
// modals and popups come and go, answers alerts and action sheets, attaches a web view to each FormsWebView shown,
// and prints what the screen shows, one line an event.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DORBEREL.App.Config;
using DORBEREL.App.Controls;
using DORBEREL.App.Services;
using DORBEREL.Server;
using Plugin.Connectivity;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DORBEREL.Device
{
    public class PhoneSettings
    {
        /// <summary>
        /// The platform defaults to Android, so the app sees Device.RuntimePlatform as Android
        /// unless a test's settings name another.
        /// </summary>
        public string Platform = Xamarin.Forms.Device.Android;
        public string DataDir = Path.Combine(Path.GetTempPath(), "dorberel-phone");
        public string LatestVersion = "1.0.0";
        public bool ForceUpdate;
        public bool WeChatInstalled = true;
    }

    public partial class Phone : IDisposable
    {
        readonly List<string> log = new List<string>();
        readonly TextWriter output;
        readonly ConditionalWeakTable<FormsWebView, WebViewStandIn> webViews = new ConditionalWeakTable<FormsWebView, WebViewStandIn>();
        readonly List<(Page page, object args)> dialogs = new List<(Page, object)>();
        readonly BackPressedService back = new BackPressedService();
        Action<PopupPage> popupPushed, popupPopped;
        Page shownTop;
        int carouselPrinted = -1;

        public PhoneSettings Settings { get; }
        public StandInServer Server { get; }
        public MainLoop Loop { get; } = new MainLoop();
        public App.App App { get; private set; }

        public Phone(PhoneSettings settings, StandInServer server, TextWriter output = null)
        {
            Settings = settings;
            Server = server;
            this.output = output;
            Directory.CreateDirectory(settings.DataDir);
            Directory.CreateDirectory(Path.Combine(settings.DataDir, "gallery"));
            server.LatestVersion = settings.LatestVersion;
            server.ForceUpdate = settings.ForceUpdate;
        }

        /// <summary>Everything the phone has shown so far.</summary>
        public string[] Log
        {
            get { lock (log) return log.ToArray(); }
        }

        public void Print(string line)
        {
            lock (log)
                log.Add(line);
            output?.WriteLine(line);
        }

        /// <summary>Waits until the screen has shown a line that contains the text; returns it.</summary>
        public string WaitFor(string text, int after = 0, int seconds = 15)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                var hit = Log.Skip(after).FirstOrDefault(l => l.Contains(text));
                if (hit != null)
                    return hit;
                Thread.Sleep(20);
            }
            throw new TimeoutException($"the phone never showed \"{text}\"; it showed:\n" + string.Join("\n", Log.Skip(after)));
        }

        /// <summary>Lets the main thread finish what is queued now.</summary>
        public void Settle(int milliseconds = 100)
        {
            Thread.Sleep(milliseconds);
            Loop.Invoke(() => { }).Wait();
        }

        /// <summary>Points the app's settings at the server stand-in, registers the services, starts the app.</summary>
        public void Start()
        {
            // A launch is a new process on a phone: the app's statics start afresh.
            GlobalConfig.ServerVersion = GlobalConfig.CurrentVersion = 0;
            GlobalConfig.PayModelTmp = null;
            WebViewConfig.Url = Server.BaseUrl;
            WeChatConfig.WX_OAUTH_URL = Server.BaseUrl + "sns/oauth2/";
            WeChatConfig.UserInfoUrl = Server.BaseUrl + "sns/userinfo?";
            BELRENOPayConfig.BaseUrl = Server.BaseUrl;
            GlobalConfig.PublickKey = Server.PublicKeyXml;
            Com.Galrivel.Pay.MainApplication.AppId = BELRENOPayConfig.appID;
            Com.Galrivel.Pay.MainApplication.MchId = BELRENOPayConfig.mch_id;
            Com.Galrivel.Pay.MainApplication.BaseUrl = BELRENOPayConfig.BaseUrl;
            Com.Galrivel.Pay.MainApplication.PayGateway = BELRENOPayConfig.OrderApi;
            new Com.Galrivel.Pay.MainApplication();

            Xamarin.Forms.Device.PlatformServices = new PlatformServices(Loop, Settings.Platform);
            ExpressionSearch.Default = new ExpressionSearcher();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            DependencyService.RegisterSingleton<IStorageService>(new StorageService(Settings.DataDir));
            DependencyService.RegisterSingleton<IDeviceInfoServices>(new DeviceInfoService(this));
            DependencyService.RegisterSingleton<ILocalPath>(new LocalPath(Settings.DataDir));
            DependencyService.RegisterSingleton<IAndroidBackPressedServices>(back);
            DependencyService.RegisterSingleton<IDisplayService>(new DisplayService());
            DependencyService.RegisterSingleton<Controls.ProcessHUD.IProgressHUD>(new ProgressHUD(this));
            DependencyService.RegisterSingleton<IAndroidOpenAPK>(new ApkInstaller(this));
            DependencyService.RegisterSingleton<IMediaPickerService>(new MediaPicker(this));
            DependencyService.RegisterSingleton<IWeChatServices>(new WeChatService(this));
            DependencyService.RegisterSingleton<IRSAVerifyServices>(new RSAVerifyService());
            DependencyService.RegisterSingleton<IAliPayServices>(new AliPayService(this));
            DependencyService.RegisterSingleton<IWFTPayServices>(new WFTPayService(this));
            var camera = new CameraService(this);
            DependencyService.RegisterSingleton<ICameraService>(camera);
            DependencyService.RegisterSingleton<IImagePickerServices>(camera);
            DependencyService.RegisterSingleton<ICacheFileService>(new CacheFileService(this));
            RegisterLive();
            ((ConnectivityImplementation)CrossConnectivity.Current).Report(true);

            // No dialog is drawn for an alert or an action sheet. Each one is kept with its page
            // and printed as one line, with every non-null button shown in brackets, for example
            // "[alert] Title: Message [OK] [Cancel]".
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => Dialog(page, args,
                $"[alert] {args.Title}: {args.Message} " + string.Join(" ", new[] { args.Accept, args.Cancel }.Where(b => b != null).Select(b => "[" + b + "]"))));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => Dialog(page, args,
                $"[sheet] {args.Title}: " + string.Join(" ", args.Buttons.Concat(new[] { args.Destruction, args.Cancel }).Where(b => b != null).Select(b => "[" + b + "]"))));
            popupPushed = page => Loop.Post(() => Show(page));
            popupPopped = page => Loop.Post(Refresh);
            PopupNavigation.Pushed += popupPushed;
            PopupNavigation.Popped += popupPopped;

            Loop.Start();
            Loop.Invoke(() =>
            {
                while (PopupNavigation.PopupStack.Count > 0)
                    PopupNavigation.PopAsync(false);
                App = new App.App();
                // The app may push and pop from any thread; the screen changes on the main thread.
                App.ModalPushing += (s, e) => { var under = Top(); Loop.Post(() => under?.SendDisappearing()); };
                App.ModalPushed += (s, e) => Loop.Post(() => Show(Current(e.Modal)));
                App.ModalPopping += (s, e) => Loop.Post(() => Current(e.Modal).SendDisappearing());
                App.ModalPopped += (s, e) => Loop.Post(() => { Top().SendAppearing(); Refresh(); });
                Show(Top());
                App.SendStart();
            }).Wait();
        }


        void Dialog(Page page, object args, string text)
        {
            lock (dialogs)
                dialogs.Add((page, args));
            Print(text);
        }

        static Page Current(Page page)
        {
            switch (page)
            {
                case NavigationPage n: return Current(n.CurrentPage);
                case CarouselPage c when c.CurrentPage != null: return c.CurrentPage;
                default: return page;
            }
        }

        /// <summary>The page on top: a popup, else a modal, else the main page.</summary>
        public Page Top()
        {
            if (PopupNavigation.PopupStack.Count > 0)
                return PopupNavigation.PopupStack.Last();
            if (App?.MainPage == null)
                return null;
            var modals = App.MainPage.Navigation.ModalStack;
            return Current(modals.Count > 0 ? modals.Last() : App.MainPage);
        }

        /// <summary>A page comes on screen: it is platform-enabled, appears, and its web views get loaded.</summary>
        void Show(Page page)
        {
            Refresh();
            Enable(App.MainPage);
            foreach (var modal in App.MainPage.Navigation.ModalStack)
                Enable(modal);
            Enable(page);
            page.SendAppearing();
        }

        void Enable(Element element)
        {
            if (element is VisualElement visual && !visual.IsPlatformEnabled)
            {
                visual.IsPlatformEnabled = true;
                if (element is Page page)
                    page.DescendantAdded += (s, e) => Enable(e.Element);
            }
            if (element is FormsWebView web && !webViews.TryGetValue(web, out _))
                webViews.Add(web, new WebViewStandIn(this, web));
            foreach (var child in ((IElementController)element).LogicalChildren)
                Enable(child);
        }

        void Refresh()
        {
            var top = Top();
            if (top == null)
                return;
            int index = top.Parent is CarouselPage c ? c.Children.IndexOf((ContentPage)top) : -1;
            if (top != shownTop || index != carouselPrinted)
            {
                shownTop = top;
                carouselPrinted = index;
                Print("[screen] " + Describe(top));
            }
            Enable(top);
        }

        static string Describe(Page page)
        {
            var name = page.GetType().Name;
            if (page.Parent is CarouselPage c)
                return $"{c.GetType().Name} page {c.Children.IndexOf((ContentPage)page) + 1} of {c.Children.Count} ({name})";
            return name;
        }

        /// <summary>The web view on top: the one in the page on top, else in the page under a popup.</summary>
        public WebViewStandIn TopWebView()
        {
            foreach (var page in new[] { Top(), PopupNavigation.PopupStack.Count > 0 ? Current(App.MainPage.Navigation.ModalStack.LastOrDefault() ?? App.MainPage) : null })
            {
                var web = page?.Descendants().OfType<FormsWebView>().FirstOrDefault();
                if (web != null && webViews.TryGetValue(web, out var standIn))
                    return standIn;
            }
            return null;
        }

        public List<string> Gallery() =>
            Directory.GetFiles(Path.Combine(Settings.DataDir, "gallery")).OrderBy(f => f).ToList();

        /// <summary>The camera takes a blank (white) 64x64 picture into the data folder.</summary>
        public string TakePicture()
        {
            // Instead of capturing from a camera, this writes a fixed all-white 24-bit BMP. The
            // file is a 54-byte header plus 64×64×3 = 12288 pixel bytes, 12342 bytes in all. It
            // goes into a "camera" folder under DataDir and is named by the local time down to
            // milliseconds.
            const int size = 64;
            var bmp = new byte[54 + size * size * 3];
            void Int(int at, int value) => BitConverter.GetBytes(value).CopyTo(bmp, at);
            bmp[0] = (byte)'B';
            bmp[1] = (byte)'M';
            Int(2, bmp.Length);
            Int(10, 54);
            Int(14, 40);
            Int(18, size);
            Int(22, size);
            bmp[26] = 1;
            bmp[28] = 24;
            for (int i = 54; i < bmp.Length; i++)
                bmp[i] = 255;
            var path = Path.Combine(Settings.DataDir, "camera", $"IMG_{DateTime.Now:yyyyMMdd_HHmmssfff}.bmp");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bmp);
            return path;
        }

        public void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            PopupNavigation.Pushed -= popupPushed;
            PopupNavigation.Popped -= popupPopped;
            Loop.Stop();
        }
    }
}
