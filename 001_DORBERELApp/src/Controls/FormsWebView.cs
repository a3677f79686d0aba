/*
 * Shared code's requests (script, reload, back, clear cache) only raise events, so they do nothing
 * until a renderer subscribes. Reports come back through HandleEvent and HandleProgress, which set
 * WebViewConfig.TmpUrl, run a named callback, raise NavigationErrored or pass progress on. Nothing
 * is queued, so callbacks must be registered before the renderer reports.
 */
using System;
using System.Collections.Generic;
using DORBEREL.App.Config;
using DORBEREL.App.WebView;
using Xamarin.Forms;

namespace DORBEREL.App.Controls
{
    /// <summary>
    /// 混合网页控件。平台渲染器监听 Uri 与各个 Requested 事件去加载、执行；
    /// 再通过 HandleEvent / HandleProgress 把导航、进度、错误和脚本调用报告回来。
    /// </summary>
    public class FormsWebView : View
    {
        /// <summary>
        /// Uri has no default and stays null until set; ContentType defaults to Internet.
        /// </summary>
        public static readonly BindableProperty UriProperty =
            BindableProperty.Create(nameof(Uri), typeof(string), typeof(FormsWebView));

        public static readonly BindableProperty ContentTypeProperty =
            BindableProperty.Create(nameof(ContentType), typeof(WebViewContentType), typeof(FormsWebView), WebViewContentType.Internet);

        /// <summary>
        /// Script callbacks keyed by function name; registering a name again replaces the earlier
        /// action.
        /// </summary>
        readonly Dictionary<string, Action<string>> callbacks = new Dictionary<string, Action<string>>();
        /// <summary>
        /// Only one progress handler is held; a later ProgessCallBack replaces it, and null stops
        /// reporting.
        /// </summary>
        Action<double> progressCallBack;

        public string Uri
        {
            get => (string)GetValue(UriProperty);
            set => SetValue(UriProperty, value);
        }

        public WebViewContentType ContentType
        {
            get => (WebViewContentType)GetValue(ContentTypeProperty);
            set => SetValue(ContentTypeProperty, value);
        }

        public event Action<NavigationErroredDelegate> NavigationErrored;

        public event EventHandler<string> JavascriptInjectionRequested;
        public event EventHandler ReloadRequested;
        public event EventHandler GoBackRequested;
        public event EventHandler ClearCacheRequested;

        public void RegisterCallback(string name, Action<string> action)
        {
            callbacks[name] = action;
        }

        public void ProgessCallBack(Action<double> action)
        {
            progressCallBack = action;
        }

        public void InjectJavascript(string script)
        {
            JavascriptInjectionRequested?.Invoke(this, script);
        }

        public void WebReload()
        {
            ReloadRequested?.Invoke(this, EventArgs.Empty);
        }

        public void WebGoBack()
        {
            GoBackRequested?.Invoke(this, EventArgs.Empty);
        }

        public void WebClearCache()
        {
            ClearCacheRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 渲染器报告：导航开始/完成（data 为 Url）、脚本回调（data 为参数，name 为函数名）、加载失败（code）
        /// </summary>
        public void HandleEvent(WebViewEventType type, string data, string name = null, int code = 0)
        {
            switch (type)
            {
                case WebViewEventType.NavigationBeginRequest:
                case WebViewEventType.NavigationRequested:
                case WebViewEventType.NavigationComplete:
                    // All three navigation stages write the same static TmpUrl, so it holds the
                    // last URL reported by any FormsWebView.
                    WebViewConfig.TmpUrl = data;
                    break;
                case WebViewEventType.JavascriptCallback:
                    // A name with no registered action is ignored; a null name makes
                    // Dictionary.TryGetValue throw ArgumentNullException.
                    if (callbacks.TryGetValue(name, out var action))
                        action(data);
                    break;
                case WebViewEventType.NavigationError:
                    NavigationErrored?.Invoke(new NavigationErroredDelegate { Code = code, Url = data });
                    break;
            }
        }

        /// <summary>
        /// 渲染器报告加载进度（0 到 1）
        /// </summary>
        public void HandleProgress(double progress)
        {
            progressCallBack?.Invoke(progress);
        }
    }
}
