// Stand-in for the Android platform under Xamarin.Forms: the platform services, device info and
// system resources that Forms.Init installs on a phone, here with Android's named sizes and an
// OpenUri that records the address instead of starting a browser.
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public class PlatformServices : IPlatformServices
    {
        private readonly MainThread _main;
        private readonly Action<Uri> _openUri;

        public PlatformServices(MainThread main, Action<Uri> openUri)
        {
            _main = main;
            _openUri = openUri;
        }

        public bool IsInvokeRequired => !_main.IsCurrent;
        public string RuntimePlatform => Device.Android;
        /// <summary>
        /// Always Light here, whereas on Android this follows the phone's night mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => _main.Post(_ => action(), null);

        public Ticker CreateTicker() => new HostTicker(_main);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// Every view measures as zero here, whereas on Android the view's native renderer is
        /// measured within the constraints.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
                return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("The stand-in phone has no isolated storage.");

        public void OpenUriAction(Uri uri) => _openUri(uri);

        public void QuitApplication() => Environment.Exit(0);

        /// <summary>Runs callback on the main thread every interval while it returns true.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => _main.Post(__ =>
            {
                if (callback()) timer.Change(interval, Timeout.InfiniteTimeSpan);
                else lock (_timers) _timers.Remove(timer);
            }, null));
            lock (_timers) _timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        // Running timers are kept here, so that none is collected while the app still counts on it.
        private readonly HashSet<Timer> _timers = new HashSet<Timer>();
    }

    /// <summary>A 1080 x 1920 phone held upright, at 3 pixels per unit.</summary>
    public class PhoneInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
        public PhoneInfo() { CurrentOrientation = DeviceOrientation.Portrait; }
    }

    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    public class HostTicker : Ticker
    {
        private readonly MainThread _main;
        private Timer _timer;

        public HostTicker(MainThread main) { _main = main; }

        protected override void EnableTimer() =>
            _timer = new Timer(_ => _main.Post(__ => SendSignals(), null), null, 16, 16);

        protected override void DisableTimer() => _timer?.Dispose();
    }
}
