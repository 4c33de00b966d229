/*
 * Base class for the app tests: each test gets its own in-process back end and a phone host
 * started against it, and it drives the app by running actions on the phone's main thread. Helpers
 * wait for pages and conditions by polling, find views by walking logical children, and imitate
 * taps, menu choices and log-in. The lines the phone shows are gathered into Screen and printed
 * when a wait times out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using FormsHost;
using Telrovia.Mobile.Client.Pages;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Telrovia.Tests
{
    /// <summary>
    /// Tests in this collection run one at a time, because they share the static PhoneHost.Main
    /// thread.
    /// </summary>
    [CollectionDefinition("App", DisableParallelization = true)]
    public class AppCollection
    {
    }

    /// <summary>
    /// The app on the stand-in phone against a fresh back end; the test acts as the person at the
    /// phone, on the phone's main thread.
    /// </summary>
    [Collection("App")]
    public abstract class AppTest : IDisposable
    {
        protected readonly BackEnd Server = new BackEnd();
        protected readonly PhoneHost Phone;
        protected readonly List<string> Screen = new List<string>();

        protected AppTest(string serviceUrl = null)
        {
            // The screen callback takes the lock because it may run off the test thread; Shown
            // reads under the same lock.
            Phone = PhoneHost.Start(serviceUrl ?? Server.Url, line => { lock (Screen) Screen.Add(line); });
        }

        /// <summary>
        /// Only the back end is stopped; the phone is not disposed here.
        /// </summary>
        public void Dispose() => Server.Dispose();

        protected void Do(Action action) => PhoneHost.Main.Invoke(action);

        protected T On<T>(Func<T> read) => PhoneHost.Main.Invoke(read);

        /// <summary>Waits, up to ten seconds, until condition holds on the main thread.</summary>
        protected void WaitUntil(Func<bool> condition, string what)
        {
            // Polls every 20 ms, running the condition on the main thread; after ten seconds the
            // TimeoutException lists everything the phone showed.
            var clock = Stopwatch.StartNew();
            while (!On(condition))
            {
                if (clock.Elapsed > TimeSpan.FromSeconds(10))
                    throw new TimeoutException($"waited for {what}; the phone showed:\n{string.Join("\n", Shown())}");
                Thread.Sleep(20);
            }
        }

        protected string[] Shown()
        {
            lock (Screen) return Screen.ToArray();
        }

        protected T Page<T>() where T : Page
        {
            WaitUntil(() => Phone.CurrentPage is T, typeof(T).Name);
            return (T)Phone.CurrentPage;
        }

        protected static T ViewModel<T>(Page page) => (T)page.BindingContext;

        /// <summary>
        /// Walks depth first through the logical children; the root itself is not included.
        /// </summary>
        protected static IEnumerable<T> Find<T>(Element root) =>
            ((IElementController)root).LogicalChildren.SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(Find<T>(c)));

        /// <summary>A finger on the view: a button's click, or its tap recognizers.</summary>
        protected void Tap(View view) => Do(() =>
        {
            // A disabled view ignores the tap, as it would ignore a real finger.
            if (!view.IsEnabled) return;
            if (view is Button button) button.SendClicked();
            else if (view is ImageButton image) image.SendClicked();
            else foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList()) tap.SendTapped(view);
        });

        /// <summary>
        /// Single throws unless there is exactly one match, so an ambiguous lookup fails the test.
        /// </summary>
        protected T Find<T>(Element root, Func<T, bool> which) => On(() => Find<T>(root).Single(which));

        protected void Toolbar(Page page, string text) => Do(() => ((IMenuItemController)page.ToolbarItems.Single(t => t.Text == text)).Activate());

        /// <summary>Opens the menu's item with that text.</summary>
        protected void Menu(string text) => Do(() =>
        {
            var menu = Find<ListView>(((MasterDetailPage)Phone.App.MainPage).Master).Single();
            // Taps the menu row whose NavItem has this text; an unknown text gives index -1.
            menu.NotifyRowTapped(menu.ItemsSource.Cast<Telrovia.Mobile.Api.Contracts.NavItem>().ToList().FindIndex(i => i.Text == text), null);
        });

        /// <summary>Types the user name and password on the login page and presses log in.</summary>
        protected void LogIn(string userName, string password)
        {
            // Sets the credentials on the view model and runs the login command without waiting
            // for its result; SignIn is the helper that waits for the dashboard.
            var login = ViewModel<LoginViewModel>(Page<LoginPage>());
            Do(() =>
            {
                login.Item.UserName = userName;
                login.Item.Password = password;
                login.LoginCommand.Execute(null);
            });
        }

        protected DashboardPage SignIn(string userName = BackEnd.UserName, string password = BackEnd.Password)
        {
            LogIn(userName, password);
            return Page<DashboardPage>();
        }
    }
}
