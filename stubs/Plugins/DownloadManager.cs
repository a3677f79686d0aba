// Stand-in for the Xam.Plugins.DownloadManager package (not served by any registry here): only the members the app calls.
// A real HTTP download into the file PathNameForDownloadedFile names, raising TotalBytesExpected/TotalBytesWritten
// as the bytes arrive.
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Plugin.DownloadManager.Abstractions;

namespace Plugin.DownloadManager.Abstractions
{
    /// <summary>
    /// Only four states. The plugin's enum also has PENDING, PAUSED and CANCELED, so a download
    /// here never reports a pause or a cancel.
    /// </summary>
    public enum DownloadFileStatus { INITIALIZED, RUNNING, COMPLETED, FAILED }

    public interface IDownloadFile : INotifyPropertyChanged
    {
        string Url { get; }
        DownloadFileStatus Status { get; }
        float TotalBytesExpected { get; }
        float TotalBytesWritten { get; }
    }

    public interface IDownloadManager
    {
        Func<IDownloadFile, string> PathNameForDownloadedFile { get; set; }
        IDownloadFile CreateDownloadFile(string url);
        void Start(IDownloadFile file, bool mobileNetworkAllowed = true);
    }
}

namespace Plugin.DownloadManager
{
    public class DownloadFileImplementation : IDownloadFile
    {
        DownloadFileStatus status;
        float expected, written;

        public DownloadFileImplementation(string url) { Url = url; }

        public string Url { get; }
        public DownloadFileStatus Status { get => status; internal set => Set(ref status, value, nameof(Status)); }
        public float TotalBytesExpected { get => expected; internal set => Set(ref expected, value, nameof(TotalBytesExpected)); }
        public float TotalBytesWritten { get => written; internal set => Set(ref written, value, nameof(TotalBytesWritten)); }

        public event PropertyChangedEventHandler PropertyChanged;

        void Set<T>(ref T field, T value, string name)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class DownloadManagerImplementation : IDownloadManager
    {
        public Func<IDownloadFile, string> PathNameForDownloadedFile { get; set; }

        public IDownloadFile CreateDownloadFile(string url) => new DownloadFileImplementation(url);

        public void Start(IDownloadFile file, bool mobileNetworkAllowed = true)
        {
            // mobileNetworkAllowed is ignored, so the download runs on whatever connection this
            // machine has. The plugin keeps a download to Wi-Fi when the flag is false.
            Task.Run(() => Download((DownloadFileImplementation)file));
        }

        async Task Download(DownloadFileImplementation file)
        {
            file.Status = DownloadFileStatus.RUNNING;
            try
            {
                using (var client = new HttpClient())
                using (var response = await client.GetAsync(file.Url, HttpCompletionOption.ResponseHeadersRead))
                {
                    response.EnsureSuccessStatusCode();
                    var path = PathNameForDownloadedFile?.Invoke(file) ?? Path.GetTempFileName();
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                    using (var input = await response.Content.ReadAsStreamAsync())
                    using (var output = File.Create(path))
                    {
                        file.TotalBytesExpected = response.Content.Headers.ContentLength ?? -1;
                        var buffer = new byte[16384];
                        int read;
                        long total = 0;
                        while ((read = await input.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            await output.WriteAsync(buffer, 0, read);
                            total += read;
                            file.TotalBytesWritten = total;
                        }
                    }
                }
                file.Status = DownloadFileStatus.COMPLETED;
            }
            catch (Exception)
            {
                file.Status = DownloadFileStatus.FAILED;
            }
        }
    }

    public static class CrossDownloadManager
    {
        public static IDownloadManager Current { get; } = new DownloadManagerImplementation();
    }
}
