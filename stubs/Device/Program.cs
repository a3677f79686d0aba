// The start: plays the phone and starts the app. Reads commands on standard input (see README).
using System;
using System.IO;
using DORBEREL.Device;
using DORBEREL.Server;

var settings = new PhoneSettings();
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--platform": settings.Platform = args[++i] == "iOS" ? Xamarin.Forms.Device.iOS : Xamarin.Forms.Device.Android; break;
        case "--data": settings.DataDir = Path.GetFullPath(args[++i]); break;
        case "--latest": settings.LatestVersion = args[++i]; break;
        case "--force-update": settings.ForceUpdate = true; break;
        case "--no-wechat": settings.WeChatInstalled = false; break;
        default:
            Console.Error.WriteLine("usage: [--platform Android|iOS] [--data DIR] [--latest VERSION] [--force-update] [--no-wechat]");
            return 2;
    }
}
using var server = new StandInServer();
using var phone = new Phone(settings, server, Console.Out);
Console.WriteLine($"[phone] {settings.Platform}, data in {settings.DataDir}, server at {server.BaseUrl}");
phone.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
    phone.Settle(300);
    if (!phone.Command(line))
        break;
    phone.Settle(300);
}
return 0;
