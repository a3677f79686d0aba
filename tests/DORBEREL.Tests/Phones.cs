/*
 * Helpers the tests use to start the app with chosen settings and send it commands. Every phone in
 * the run talks to the one shared Server, and NewDataDir gives each phone a fresh temp directory,
 * which can be marked as launched before. Do settles the phone before it takes the log length as
 * its mark, so leftover output from earlier commands falls before the mark.
 */
using System;
using System.IO;
using DORBEREL.Device;
using DORBEREL.Server;

namespace DORBEREL.Tests
{
    /// <summary>Starts the app on the phone stand-in, against one server for the whole run.</summary>
    static class Phones
    {
        /// <summary>
        /// Shared by all tests, which build URLs from Server.BaseUrl and Server.ApkUrl.
        /// </summary>
        public static readonly StandInServer Server = new StandInServer();

        public static string NewDataDir(bool launchedBefore)
        {
            // A new GUID keeps each directory unique, and gallery is always created for picture
            // tests.
            var dir = Path.Combine(Path.GetTempPath(), "dorberel-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "gallery"));
            // storage.json with FirstOpenAPP set makes the app skip the first-launch guide.
            if (launchedBefore)
                File.WriteAllText(Path.Combine(dir, "storage.json"), "{\"FirstOpenAPP\":\"1.0.0\"}");
            return dir;
        }

        public static Phone Start(string platform = "Android", string latest = "1.0.0", bool force = false, bool wechat = true, string data = null)
        {
            // When no data directory is given, a launched-before one is made, so the phone goes
            // straight to MainPage.
            var phone = new Phone(new PhoneSettings
            {
                Platform = platform,
                DataDir = data ?? NewDataDir(true),
                LatestVersion = latest,
                ForceUpdate = force,
                WeChatInstalled = wechat,
            }, Server);
            phone.Start();
            return phone;
        }

        /// <summary>Runs a command and returns where its output starts in the log.</summary>
        public static int Do(this Phone phone, string command)
        {
            // Settling first makes sure output from earlier commands is already in Log before the
            // mark is taken.
            phone.Settle();
            int mark = phone.Log.Length;
            phone.Command(command);
            return mark;
        }
    }
}
