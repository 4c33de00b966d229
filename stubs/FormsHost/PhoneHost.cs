// Stand-in for the Android host (MainActivity and the platform renderers under it): installs the
// stand-in platform into Xamarin.Forms, creates the app as MainActivity does, shows its pages
// (each marked platform-enabled and sent its appearing, as a renderer would) and answers its
// dialogs as the person at the phone would.
using Telrovia.Mobile.Client;
using Telrovia.Mobile.Client.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public class Dialog
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string[] Buttons { get; set; }
        public string Answer { get; set; }
    }

    public class PhoneHost
    {
        public static readonly MainThread Main = new MainThread();
        private static readonly object Subscriber = new object();
        private static PhoneHost _current;
        private static bool _installed;
        private readonly HashSet<NavigationPage> _hooked = new HashSet<NavigationPage>();
        private Page _shown;

        /// <summary>What Forms.Init does on the phone, once for the process.</summary>
        private static void Install()
        {
            _installed = true;
            Device.PlatformServices = new PlatformServices(Main, uri => _current?.Opened(uri));
            Device.Info = new PhoneInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (page, args) => _current?.Alert(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName, (page, args) => _current?.ActionSheet(args));
        }

        private PhoneHost(Action<string> print, Func<Dialog, string> answer)
        {
            Print = print ?? (s => { });
            Answer = answer;
            Native = new HostNativeService(Path.Combine(Path.GetTempPath(), "FormsHost", Guid.NewGuid().ToString("N"), "Documents"), Print);
        }

        /// <summary>The person at the phone: picks one of a dialog's buttons (null for its cancel).</summary>
        public Func<Dialog, string> Answer { get; set; }
        public Action<string> Print { get; }
        public HostNativeService Native { get; }
        public CoreApp App { get; private set; }
        public List<Dialog> Dialogs { get; } = new List<Dialog>();
        public List<Uri> OpenedUris { get; } = new List<Uri>();

        /// <summary>The page on top: the detail's top page once the main page shows.</summary>
        public Page CurrentPage => Main.Invoke(() => Top(App.MainPage));

        /// <summary>Starts the app as MainActivity does, pointed at the back end at serviceUrl.</summary>
        public static PhoneHost Start(string serviceUrl, Action<string> print = null, Func<Dialog, string> answer = null)
        {
            var host = _current = new PhoneHost(print, answer);
            Main.Invoke(() =>
            {
                if (!_installed) Install();
                Util.OsVersion = 30;
                Util.AppVersion = "1.0";
                DependencyService.RegisterSingleton<INativeService>(host.Native);
                host.App = new CoreApp();
                host.App.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Application.MainPage)) host.Show(host.App.MainPage); };
                host.Show(host.App.MainPage);
                host.App.SendStart();
                Util.Current.XHelper.ServiceUrl = serviceUrl;
            });
            return host;
        }

        private static Page Top(Page page)
        {
            if (page is MasterDetailPage main) return Top(main.Detail);
            if (page is NavigationPage navigation) return navigation.CurrentPage;
            return page;
        }

        private void Show(Page page)
        {
            if (!Main.IsCurrent)
            {
                Main.Post(_ => Show(page), null);
                return;
            }
            _shown?.SendDisappearing();
            if (_shown is MasterDetailPage gone)
            {
                gone.Master.SendDisappearing();
                Top(gone.Detail).SendDisappearing();
            }
            _shown = page;
            Enable(page);
            page.SendAppearing();
            if (page is MasterDetailPage main)
            {
                main.Master.SendAppearing();
                Top(main.Detail).SendAppearing();
            }
            Print($"page: {Describe(Top(page))}");
        }

        /// <summary>Marks the page and those inside it as shown by the platform.</summary>
        private void Enable(Page page)
        {
            page.IsPlatformEnabled = true;
            if (page is MasterDetailPage main)
            {
                Enable(main.Master);
                Enable(main.Detail);
            }
            if (page is NavigationPage navigation)
            {
                foreach (var inner in navigation.Pages) Enable(inner);
                // Only pushes and pops inside a NavigationPage are followed here, so a page pushed
                // modally is never marked platform-enabled and gets no appearing, whereas the
                // Android platform shows a modal page and sends its appearing.
                if (_hooked.Add(navigation))
                {
                    navigation.Pushed += (s, e) => Pushed(navigation, e.Page);
                    navigation.Popped += (s, e) => Popped(navigation, e.Page);
                }
            }
        }

        private void Pushed(NavigationPage navigation, Page page)
        {
            var stack = navigation.Navigation.NavigationStack;
            if (stack.Count > 1) stack[stack.Count - 2].SendDisappearing();
            Enable(page);
            page.SendAppearing();
            Print($"page: {Describe(page)}");
        }

        private void Popped(NavigationPage navigation, Page page)
        {
            page.SendDisappearing();
            navigation.CurrentPage.SendAppearing();
            Print($"page: {Describe(navigation.CurrentPage)}");
        }

        private static string Describe(Page page) => string.IsNullOrEmpty(page.Title) ? page.GetType().Name : $"{page.GetType().Name} ({page.Title})";

        private void Opened(Uri uri)
        {
            OpenedUris.Add(uri);
            Print($"open: {uri}");
        }

        private void Alert(AlertArguments args)
        {
            var dialog = Ask(args.Title, args.Message, new[] { args.Accept, args.Cancel });
            args.SetResult(dialog.Answer != null && dialog.Answer == args.Accept);
        }

        private void ActionSheet(ActionSheetArguments args)
        {
            var dialog = Ask(args.Title, null, args.Buttons.Concat(new[] { args.Destruction, args.Cancel }));
            args.SetResult(dialog.Answer ?? args.Cancel);
        }

        /// <summary>A dialog with one button is pressed through; any other is put to Answer.</summary>
        private Dialog Ask(string title, string message, IEnumerable<string> buttons)
        {
            var dialog = new Dialog { Title = title, Message = message, Buttons = buttons.Where(b => b != null).ToArray() };
            Dialogs.Add(dialog);
            Print($"dialog: {title} {message} [{string.Join(" | ", dialog.Buttons)}]");
            // With one button the dialog is answered at once and Answer is never asked, whereas on
            // a phone an alert with one button stays open until it is tapped.
            dialog.Answer = dialog.Buttons.Length == 1 ? dialog.Buttons[0] : Answer?.Invoke(dialog);
            Print($"answer: {dialog.Answer ?? "(cancel)"}");
            return dialog;
        }
    }
}
