/*
 * Modal page hosting a web view for a given address, with a title label, a progress bar and an
 * error view. The error view replaces the web view when the network drops or certain load errors
 * occur. A connectivity handler built in the constructor is attached in OnAppearing and detached
 * in OnDisappearing, so it runs only while the page is shown. On Android the back button closes
 * the modal page.
 */
using System;
using DORBEREL.App.Controls;
using DORBEREL.App.Services;
using DORBEREL.App.WebView;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DORBEREL.App.Views;
using DORBEREL.App.Manager;

namespace DORBEREL.App.Pages
{
    public partial class PopUpBasePage : ContentPage
    {
        public FormsWebView web = new FormsWebView();
        PageErrorView errView;
        ConnectivityChangedEventHandler netChanged;

        public PopUpBasePage(string url)
        {
            InitializeComponent();
            titleLab.Text = "分账";

            NavigationPage.SetHasNavigationBar(this, false);
            // The handler uses errView, which InitViews creates right after; it can only run once
            // OnAppearing subscribes it, after errView exists.
            netChanged = (sender, e) =>
            {
                if (!e.IsConnected)
                {
                    errView.IsVisible = true;
                    errView.IsHidden(false);
                    errView.SetType(PageErrorType.NetWorkError);
                    web.IsVisible = false;
                }
                else
                {
                    errView.IsVisible = false;
                    errView.IsHidden(true);
                    web.IsVisible = true;
                }
            }; //网络监听，页面显示时注册，消失时注销
            InitViews(url);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            CrossConnectivity.Current.ConnectivityChanged += netChanged;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            CrossConnectivity.Current.ConnectivityChanged -= netChanged;
        }

        void InitViews(string urlString)
        {
            errView = new PageErrorView(web,false);
            errView.IsVisible = false;
            // Grid rows used here: 0 holds an iOS-only black strip 20 high, 2 the progress bar, 3
            // the hidden error view and 4 the web view.
            rootGrid.Children.Add(errView, 0, 3);
            var pro = new ProgressBarView();
            rootGrid.Children.Add(pro, 0, 2);

            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    Label b = new Label()
                    {
                        HeightRequest = 20,
                        BackgroundColor = Color.Black
                    };
                    rootGrid.Children.Add(b, 0, 0);
                    break;
            }

            web.ContentType = WebViewContentType.Internet;
            web.Uri = urlString;
          
            // The bar is updated through BeginInvokeOnMainThread, so the change happens on the UI
            // thread whichever thread calls back.
            web.ProgessCallBack(process =>
            {
                Device.BeginInvokeOnMainThread(() =>{
                    pro.ProgessChange(process);
                });
            });

            rootGrid.Children.Add(web, 0, 4);
            web.NavigationErrored += obj =>
            {
                // Only these two error codes swap in the error view; any other navigation error
                // leaves the web view as it is.
                switch (obj.Code)
                {
                    case -1009:
                    case -1005:
                        errView.SetType(PageErrorType.WebLoadError);
                        errView.IsVisible = true;
                        errView.IsHidden(false);
                        web.IsVisible = false;
                        break;
                    default:
                        break;
                }
            };

            if (Device.RuntimePlatform == Device.Android)
            {
                var android = DependencyService.Get<IAndroidBackPressedServices>();
                // The callback ignores isBack and always pops the modal page, on the main thread.
                android.OnBackPressed(isBack => {
                    Device.BeginInvokeOnMainThread(() => { Navigation.PopModalAsync(); });
                });
            }
        }
    }
}
