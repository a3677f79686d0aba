// Stand-in for Xamarin.Forms' platform on the phone: Device.PlatformServices with a main-thread loop, a ticking
// Ticker so animations run to their end, and the system resources an Application asks for.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DORBEREL.Device
{
    /// <summary>The phone's main (UI) thread: actions run one after another, in order.</summary>
    public class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        Thread thread;

        public bool OnMainThread => Thread.CurrentThread == thread;

        public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (OnMainThread)
                d(state);
            else
                Invoke(() => d(state)).Wait();
        }

        /// <summary>Queues the action; once the phone is off, nothing runs any more.</summary>
        public void Post(Action action)
        {
            try { queue.Add(action); }
            catch (InvalidOperationException) { }
        }

        /// <summary>Runs the action on the main thread and waits for it.</summary>
        public Task Invoke(Action action)
        {
            var done = new TaskCompletionSource<bool>();
            Post(() =>
            {
                try { action(); done.SetResult(true); }
                catch (Exception e) { done.SetException(e); }
            });
            return done.Task;
        }

        /// <summary>Runs queued actions on this thread until Stop.</summary>
        public void Run()
        {
            thread = Thread.CurrentThread;
            SetSynchronizationContext(this);
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e) { Console.WriteLine("[crash] " + e); }
            }
        }

        /// <summary>Starts the loop on a thread of its own.</summary>
        public void Start()
        {
            var started = new ManualResetEventSlim();
            var t = new Thread(() => { queue.Add(started.Set); Run(); }) { IsBackground = true, Name = "main" };
            t.Start();
            started.Wait();
        }

        public void Stop() => queue.CompleteAdding();
    }

    /// <summary>Forms keeps one ticker for the process; it ticks on the main thread of the phone running now.</summary>
    class DeviceTicker : Ticker
    {
        public static MainLoop Loop;
        Timer timer;

        protected override void EnableTimer() =>
            timer = new Timer(_ => Loop.Post(() => SendSignals()), null, 16, 16);

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }
    }

    public class PlatformServices : IPlatformServices
    {
        readonly MainLoop loop;

        public PlatformServices(MainLoop loop, string platform)
        {
            this.loop = loop;
            DeviceTicker.Loop = loop;
            RuntimePlatform = platform;
        }

        public bool IsInvokeRequired => !loop.OnMainThread;

        public string RuntimePlatform { get; }

        /// <summary>
        /// The theme is always Light, whatever the system setting would be.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => loop.Post(action);

        public Ticker CreateTicker() => new DeviceTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        /// <summary>
        /// Every named colour comes back as Color.Default rather than the platform's colour.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// Named sizes are fixed numbers on every platform: Micro 10, Small 12, Large 20, and 14
        /// for any other size.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
            size switch { NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Large => 20, _ => 14 };

        /// <summary>
        /// Every native view measures as 100 by 40, shrunk to the constraints, instead of by its
        /// content.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(new Size(Math.Min(100, widthConstraint), Math.Min(40, heightConstraint)));

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
                return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
        }

        /// <summary>
        /// Isolated storage is not offered: the call throws NotSupportedException.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        /// <summary>
        /// Opening a URI only prints it to the console; nothing is launched.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("[phone] opens " + uri);

        public void QuitApplication() => loop.Stop();

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => loop.Post(() => { if (!callback()) timer.Dispose(); }), null, interval, interval);
        }
    }

    /// <summary>Finds the views a layout expression reads (RelativeLayout's BoundsConstraint.FromExpression).</summary>
    class ExpressionSearcher : System.Linq.Expressions.ExpressionVisitor, IExpressionSearch
    {
        readonly System.Collections.Generic.List<object> found = new System.Collections.Generic.List<object>();

        public System.Collections.Generic.List<T> FindObjects<T>(System.Linq.Expressions.Expression expression) where T : class
        {
            found.Clear();
            Visit(expression);
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(System.Linq.Enumerable.OfType<T>(found)));
        }

        static object Evaluate(System.Linq.Expressions.Expression e)
        {
            switch (e)
            {
                case System.Linq.Expressions.ConstantExpression c: return c.Value;
                case System.Linq.Expressions.MemberExpression m:
                    var owner = m.Expression == null ? null : Evaluate(m.Expression);
                    if (owner == null && m.Expression != null)
                        return null;
                    return m.Member is FieldInfo f ? f.GetValue(owner) : ((PropertyInfo)m.Member).GetValue(owner);
                default: return null;
            }
        }

        protected override System.Linq.Expressions.Expression VisitMember(System.Linq.Expressions.MemberExpression node)
        {
            var value = Evaluate(node);
            if (value != null)
                found.Add(value);
            return base.VisitMember(node);
        }
    }

    public class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// The system resources are an empty dictionary, so no platform styles are supplied.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
