/*
 * Drives the signed-in app through its menu, the dashboard chart, the dashboard tiles, the About
 * page and the idle sign-out, and checks each screen against the fake back end's Server.Store
 * data. Most tests start with SignIn, which returns the dashboard page. They act through Tap, Menu
 * and Toolbar, read page state through On, and use WaitUntil wherever the app loads data in the
 * background. Expected counts are computed from Server.Store rather than fixed, so the assertions
 * follow whatever appointments the store holds. EndTheSessionAndIdle is shared by two tests and
 * must run after a sign-in, because it finishes by waiting for the login page.
 */
using System;
using System.Linq;
using System.Threading;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Telerik.XamarinForms.Chart;
using Telerik.XamarinForms.Input;
using Telrovia.Common.Lookups;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client;
using Telrovia.Mobile.Client.Controls;
using Telrovia.Mobile.Client.Models;
using Telrovia.Mobile.Client.Pages;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Telrovia.Tests
{
    // Jobs 6, 7, 8, 18 and 19: menu, dashboard, tiles, about, background work.
    public class DashboardTests : AppTest
    {
        [Fact]
        public void MenuOpensPagesWithIconsAndTheLogoGoesHome()
        {
            var dashboard = SignIn();
            var nav = On(() => ((MasterDetailPage)Phone.App.MainPage).Master);
            // Reads the SpinWaitIcon of each of the first six menu cells through the ListView's
            // templated items, so every one of those entries must render an icon other than
            // IconType.None.
            var icons = On(() => Enumerable.Range(0, 6).Select(i =>
                Find<SpinWaitIcon>(((ViewCell)((ITemplatedItemsView<Cell>)Find<ListView>(nav).Single()).TemplatedItems[i]).View).Single().Icon).ToArray());
            Assert.DoesNotContain(IconType.None, icons);

            Menu("Appointments");
            Page<AppointmentsBrowserPage>();
            Menu("Reports");
            Page<ReportPage>();
            // Two menu pushes on top of the dashboard give a stack of three pages: the dashboard,
            // the appointments browser and the report page.
            Assert.Equal(3, On(() => ((MasterDetailPage)Phone.App.MainPage).Detail.Navigation.NavigationStack.Count));

            // The menu's image button is the logo; tapping it must return to the very same
            // dashboard instance and leave it alone on the stack.
            Tap(Find<ImageButton>(nav, b => true));
            Assert.Same(dashboard, Page<DashboardPage>());
            Assert.Single(On(() => ((MasterDetailPage)Phone.App.MainPage).Detail.Navigation.NavigationStack));
        }

        [Fact]
        public void DateArrowsMoveTheDayAndReloadTheStats()
        {
            var dashboard = SignIn();
            var model = ViewModel<DashboardViewModel>(dashboard);
            var bars = On(() => Find<RadCartesianChart>(dashboard).Single().Series.Single());
            // Waits for the first load so the later sums are never compared against an empty
            // chart.
            WaitUntil(() => model.AppointmentStats.Count > 0, "today's stats");

            Tap(Find<SpinWaitIcon>(dashboard, i => i.Icon == IconType.ArrowLeftCircle));
            Assert.Equal(DateTime.Today.AddDays(-1), On(() => model.CurrentDate));
            var account = On(() => Util.Current.Api.CurrentAccountId);
            // Day holds an offset from today in the store, so -1 picks the account's appointments
            // for yesterday, and the bars must add up to their count.
            var yesterday = Server.Store.Appointments.Where(a => a.AccountId == account && a.Day == -1).ToList();
            WaitUntil(() => bars.ItemsSource.Cast<StatItem>().Sum(s => s.Value) == yesterday.Count, "yesterday's stats");

            Tap(Find<SpinWaitIcon>(dashboard, i => i.Icon == IconType.ArrowRightCircle));
            // Waits for the sum to move away from yesterday's total before the next tap, so the
            // second right arrow starts from today and lands on tomorrow rather than racing the
            // reload.
            WaitUntil(() => bars.ItemsSource.Cast<StatItem>().Sum(s => s.Value) != yesterday.Count, "today's stats");
            Tap(Find<SpinWaitIcon>(dashboard, i => i.Icon == IconType.ArrowRightCircle));
            Assert.Equal(DateTime.Today.AddDays(1), On(() => model.CurrentDate));
            // Tomorrow's appointments all fall under Pending, so the chart must hold exactly that
            // one category.
            WaitUntil(() => bars.ItemsSource.Cast<StatItem>().Select(s => s.Category).SequenceEqual(new[] { "Pending" }), "tomorrow's stats");
        }

        [Fact]
        public void TheLoadingSpinnerStopsAfterAQuickToggle()
        {
            var dashboard = SignIn();
            var model = ViewModel<DashboardViewModel>(dashboard);
            // The spinner inside the LoadingControl; its Rotation returning to 0 is taken as the
            // sign that the animation has stopped.
            var spinner = Find<SpinWaitIcon>(Find<LoadingControl>(dashboard, c => true), i => true);
            WaitUntil(() => model.AppointmentStats.Count > 0 && !model.IsLoading, "today's stats");

            // Sets IsLoading, then clears and sets it again in one step, then clears it. A quick
            // off-on toggle must not leave a second animation running after the final false; the
            // 100 ms sleeps give each animation time to start.
            Do(() => model.IsLoading = true);
            Thread.Sleep(100);
            Do(() => { model.IsLoading = false; model.IsLoading = true; });
            Thread.Sleep(100);
            Do(() => model.IsLoading = false);
            WaitUntil(() => spinner.Rotation == 0, "the spinner to stop");
            // Checks again after another 200 ms to catch an animation that restarts after first
            // reaching rotation 0.
            Thread.Sleep(200);
            Assert.Equal(0, On(() => spinner.Rotation));
        }

        [Fact]
        public void TilesOpenTheirPagesAndTheReportTilesOpenTheViewer()
        {
            var dashboard = SignIn();
            // Tiles are LinkLabels found by their exact text. Back resets navigation to the
            // dashboard instead of popping, so each tile is tapped from the same starting page.
            void TapTile(string text) => Tap(Find<LinkLabel>(dashboard, l => l.Text == text));
            void Back() => Do(() => Util.Current.ResetToDashboard());

            TapTile("Queue Status");
            Page<QueueViewerPage>();
            Back();
            TapTile("Appointments");
            Page<AppointmentsBrowserPage>();
            Back();
            TapTile("Run a Report");
            Page<ReportPage>();
            Back();
            TapTile("Instant Message");
            Page<InstantMessagePage>();
            Back();

            // The tile text contains a line break, and the match must include it exactly.
            TapTile("Yesterday's\nResults");
            var yesterday = ViewModel<ReportViewerViewModel>(Page<ReportViewerPage>()).Item;
            // The yesterday tile opens the viewer for the condensed results report starting
            // yesterday; both values are compared together as one tuple.
            Assert.Equal((ReportType.CondensedResults, DateTime.Today.AddDays(-1)), (yesterday.ReportTypeId, yesterday.StartDate));
            Back();
            TapTile("Account Usage");
            Assert.Equal(ReportType.AccountUsageReport, ViewModel<ReportViewerViewModel>(Page<ReportViewerPage>()).Item.ReportTypeId);
            Back();

            Toolbar(Page<DashboardPage>(), "Settings");
            Page<SettingsPage>();
        }

        [Fact]
        public void AboutShowsVersionAndLinksOpenTheirAddresses()
        {
            // The login page's links are tapped before sign-in, so they fill the first three
            // entries of Phone.OpenedUris.
            var login = Page<LoginPage>();
            Tap(Find<LinkLabel>(login, l => l.Text == "FIND OUT MORE"));
            Tap(Find<LinkLabel>(login, l => l.Text == "· Terms of Service"));
            Tap(Find<LinkLabel>(login, l => l.Text == "· Business Associate Agreement"));

            SignIn();
            Menu("About");
            var about = Page<AboutPage>();
            var texts = On(() => Find<Label>(about).Select(l => l.Text).ToArray());
            Assert.Contains("1.0", texts);
            // The About page shows the build date in the current culture's long date pattern.
            Assert.Contains(Telrovia.Common.BuildDate.BuildDateUtc.ToString("D"), texts);
            Tap(Find<RadButton>(about, b => b.Text == "CONTACT SUPPORT"));

            // Each link records the address it opened, in tap order: the three login page links
            // first and the support button last.
            Assert.Equal(new[] { "https://www.voiceproduct.example/voice/", "https://portal.example/resources/tos.pdf",
                "https://portal.example/resources/baa.pdf", "https://support.example/get-support/" }, Phone.OpenedUris.Select(u => u.ToString()));
            // Contact support also logs a SupportRequest analytics event that carries the
            // signed-in user name.
            Assert.Contains(Analytics.Events.ToArray(), e => e.Key == "SupportRequest" && e.Value["UserName"] == BackEnd.UserName);
        }

        /// <summary>The back end forgets the session; the app idles until its keep-alive finds it gone.</summary>
        private void EndTheSessionAndIdle()
        {
            // Clearing every token under the store's lock makes the server reject the current
            // session on its next call.
            lock (Server.Store) Server.Store.Tokens.Clear();
            // Reflection moves ClientService.LastActive six minutes back, so the app counts as
            // idle without the test having to wait; its keep-alive then runs into the cleared
            // token.
            Do(() => typeof(ClientService).GetProperty(nameof(ClientService.LastActive)).SetValue(Util.Current.Api, DateTime.Now.AddMinutes(-6)));
            // Returns only once the app has signed out to the login page.
            Page<LoginPage>();
        }

        [Fact]
        public void IdleKeepAliveFindsTheSessionGoneLogsItAndSignsOut()
        {
            SignIn();
            // A sign-in starts App Center and records LogInSuccess with the user name, which makes
            // the later error log traceable to this user.
            Assert.True(AppCenter.Started);
            Assert.Contains(Analytics.Events.ToArray(), e => e.Key == "LogInSuccess" && e.Value["UserName"] == BackEnd.UserName);

            EndTheSessionAndIdle();
            // The rejected keep-alive is posted to the server log with the user name and the
            // ApiException in its details.
            WaitUntil(() => Server.Store.Log.Count > 0, "the logged error");
            Assert.Equal(BackEnd.UserName, Server.Store.Log[0].UserName);
            Assert.Contains(nameof(ApiException), Server.Store.Log[0].Details);
            Assert.False(On(() => Util.Current.IsLoggedIn));
        }

        [Fact]
        public void ASecondUserSignedInAfterTheFirstWasSignedOutSeesTheirOwnDashboard()
        {
            SignIn();
            EndTheSessionAndIdle();

            // The second user signs in after the forced sign-out, and the chart must show counts
            // for that user's own account, read after sign-in, rather than the first user's stats.
            var dashboard = SignIn("physio", "Stretch2024");
            var account = On(() => Util.Current.Api.CurrentAccountId);
            // Both sides are turned into (category, count) pairs and sorted, so the order of the
            // bars in the chart does not matter.
            var expected = Server.Store.Appointments.Where(a => a.AccountId == account && a.Day == 0)
                .GroupBy(a => a.LastResultText).Select(g => (g.Key, g.Count())).OrderBy(s => s).ToList();
            var bars = On(() => Find<RadCartesianChart>(dashboard).Single().Series.Single());
            WaitUntil(() => bars.ItemsSource.Cast<StatItem>().Select(s => (s.Category, s.Value)).OrderBy(s => s).SequenceEqual(expected), "physio's stats");
        }
    }

    // Job 19: with nothing answering, a failed call is logged once; the failed log post is not.
    public class UnreachableServerTests : AppTest
    {
        /// <summary>
        /// Starts the app pointed at an address where nothing answers, so every call fails.
        /// </summary>
        public UnreachableServerTests() : base("http://127.0.0.1:9") { }

        [Fact]
        public void AFailedCallIsHandedOnToBeLoggedOnlyOnce()
        {
            var failures = 0;
            // Counts every OnException raise; Interlocked and Volatile.Read keep the count correct
            // across threads.
            Do(() => Util.Current.Api.OnException += (s, e) => Interlocked.Increment(ref failures));

            LogIn(BackEnd.UserName, BackEnd.Password);
            WaitUntil(() => Phone.Dialogs.Count == 1, "the login failed alert");
            // A second raise from the failed log post would come after the alert; the one-second
            // wait gives it time to happen before the count is checked.
            Thread.Sleep(1000);
            Assert.Equal(1, Volatile.Read(ref failures));
        }
    }
}
