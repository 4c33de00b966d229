/*
 * Checks startup, sign-in and the hidden server address field. StartTests runs against the working
 * back end and checks the first page, the menu entries, the dashboard chart and an empty server
 * log. ServerAddressTests starts at an address where nothing answers, so sign-in works only after
 * the hidden field is set to Server.Url.
 */
using System.Linq;
using Telerik.XamarinForms.Chart;
using Telerik.XamarinForms.Input;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client;
using Telrovia.Mobile.Client.Pages;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Telrovia.Tests
{
    // Jobs 1, 2 and 5: start, sign in, the hidden server address.
    public class StartTests : AppTest
    {
        [Fact]
        public void StartsOnTheLoginPageAndSignsInToTheMenuAndDashboard()
        {
            Page<LoginPage>();
            // Shown records pages as they appear, and the first one must be the login page.
            Assert.Equal("page: LoginPage", Shown()[0]);

            var dashboard = SignIn();
            var main = On(() => (MainPage)Phone.App.MainPage);
            var menu = On(() => ViewModel<NavViewModel>(main.Master).NavItems.Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "Queue Status", "Appointments", "Reports", "Instant Message", "Settings", "About" }, menu);
            Assert.True(On(() => Util.Current.IsLoggedIn));

            var account = On(() => Util.Current.Api.CurrentAccountId);
            // The expected chart is today's appointments for the account, counted per last result
            // text.
            var expected = Server.Store.Appointments.Where(a => a.AccountId == account && a.Day == 0)
                .GroupBy(a => a.LastResultText).ToDictionary(g => g.Key, g => g.Count());
            var bars = On(() => Find<RadCartesianChart>(dashboard).Single().Series.Single().ItemsSource);
            WaitUntil(() => bars.Cast<StatItem>().Count() == expected.Count, "the day's stats");
            Assert.Equal(expected, On(() => bars.Cast<StatItem>().ToDictionary(s => s.Category, s => s.Value)));
            // A normal sign-in posts nothing to the server log.
            Assert.Empty(Server.Store.Log.Select(l => l.Message + l.Details));
        }

        [Fact]
        public void AWrongPasswordShowsTheServersMessageAndStays()
        {
            var login = Page<LoginPage>();
            LogIn(BackEnd.UserName, "guess");
            WaitUntil(() => Phone.Dialogs.Count == 1, "the alert");
            Assert.Equal("The user name or password is not correct.", Phone.Dialogs[0].Message);
            Assert.Same(login, Phone.CurrentPage);
            // A failed sign-in stays on the same login page and empties the password.
            Assert.Equal(string.Empty, On(() => ViewModel<LoginViewModel>(login).Item.Password));
        }
    }

    // Job 5: the app starts pointed at no server; the hidden field points it at the back end.
    public class ServerAddressTests : AppTest
    {
        public ServerAddressTests() : base("http://127.0.0.1:9") { }

        [Fact]
        public void SevenLogoTapsShowTheAddressFieldAndTheNextCallGoesThere()
        {
            var login = ViewModel<LoginViewModel>(Page<LoginPage>());
            // Six logo taps leave the field hidden, and the seventh shows it.
            Do(() => { for (var i = 0; i < 6; i++) login.LogoCommand.Execute(null); });
            Assert.False(On(() => login.ServiceUrlVisible));
            Do(() => login.LogoCommand.Execute(null));
            Assert.True(On(() => login.ServiceUrlVisible));

            // The address field is the single entry that uses a URL keyboard.
            var address = On(() => Find<RadEntry>(Phone.CurrentPage).Single(e => e.Keyboard == Keyboard.Url));
            Assert.True(On(() => address.IsVisible));
            Do(() => address.Text = Server.Url);
            SignIn();
        }
    }
}
