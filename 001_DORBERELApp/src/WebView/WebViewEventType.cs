/*
 * Web view event kinds numbered 0 to 4, covering navigation stages, errors and JavaScript
 * callbacks.
 */
namespace DORBEREL.App.WebView
{
    public enum WebViewEventType
    {
        NavigationRequested = 0,
        NavigationComplete = 1,
        JavascriptCallback = 2,
        NavigationBeginRequest = 3,
        NavigationError = 4,
    }
}
