/*
 * Web view content source kinds: string data, local file or internet.
 */
namespace DORBEREL.App.WebView
{
    public enum WebViewContentType
    {
        StringData = 0,
        LocalFile = 1,
        Internet = 2,
    }
}
