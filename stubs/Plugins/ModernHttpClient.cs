// Stand-in for the modernhttpclient package (not served by any registry here): the native handler hands on to .NET's own.
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
    }
}
