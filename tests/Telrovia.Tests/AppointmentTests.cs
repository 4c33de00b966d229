/*
 * Opens the appointments browser after signing in and checks it against the back end's seeded
 * store: the paging of a day's list, the day arrows, the detail page, and its phone and e-mail
 * links. Expected data is read straight from Server.Store for the signed-in account, so the tests
 * follow whatever is seeded there.
 */
using System;
using System.Linq;
using Telerik.XamarinForms.DataControls;
using Telrovia.Common;
using Telrovia.Mobile.Client;
using Telrovia.Mobile.Client.Controls;
using Telrovia.Mobile.Client.Pages;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Telrovia.Tests
{
    // Jobs 9 and 10: browse a day's appointments, open one, call or e-mail its contact.
    public class AppointmentTests : AppTest
    {
        private AppointmentsBrowserPage OpenAppointments()
        {
            SignIn();
            Menu("Appointments");
            return Page<AppointmentsBrowserPage>();
        }

        [Fact]
        public void ADayLoadsAPageThenTheRestOnDemandAndTheArrowsChangeTheDay()
        {
            var page = OpenAppointments();
            var model = ViewModel<AppointmentsBrowserViewModel>(page);
            var list = Find<RadListView>(page, l => true);
            var account = On(() => Util.Current.Api.CurrentAccountId);
            // Today's appointments for the signed-in account, in start order; there must be more
            // than 25 so that a second page exists.
            var today = Server.Store.Appointments.Where(a => a.AccountId == account && a.Day == 0).OrderBy(a => a.Start).ToList();
            Assert.True(today.Count > 25);

            WaitUntil(() => model.Items.Count == 25, "the first page");
            Assert.Equal(today.Take(25).Select(a => a.ContactName), On(() => model.Items.Select(i => i.Item.ContactName)));
            // Scrolling to the end asks for the next page; a second scroll, once everything is
            // loaded, must leave load on demand off.
            Do(() => list.ScrollToEnd());
            WaitUntil(() => model.Items.Count == today.Count, "the rest");
            Do(() => list.ScrollToEnd());
            Assert.False(On(() => list.IsLoadOnDemandActive));
            Assert.Equal(today.Select(a => a.Id), On(() => model.Items.Select(i => i.Item.NotifyAppointmentId)));

            // The left arrow moves one day back, and a label then shows that date.
            Tap(Find<SpinWaitIcon>(page, i => i.Icon == IconType.ArrowLeftCircle));
            var yesterday = Server.Store.Appointments.Where(a => a.AccountId == account && a.Day == -1).OrderBy(a => a.Start).Select(a => a.Id).ToList();
            WaitUntil(() => model.Items.Select(i => i.Item.NotifyAppointmentId).SequenceEqual(yesterday), "yesterday's appointments");
            Assert.Contains(DateTime.Today.AddDays(-1).ToString("MMMM d, yyyy"), On(() => Find<Label>(page).Select(l => l.Text)));
        }

        [Fact]
        public void ATapOpensTheDetailAndAPhoneRowAsksBeforeCalling()
        {
            var page = OpenAppointments();
            var model = ViewModel<AppointmentsBrowserViewModel>(page);
            WaitUntil(() => model.Items.Count > 0, "the appointments");
            var first = On(() => model.Items[3]);
            Do(() => Find<RadListView>(page).Single().TapItem(first));

            var detailPage = Page<AppointmentDetailPage>();
            var detail = ViewModel<AppointmentDetailViewModel>(detailPage);
            var seeded = Server.Store.Appointments.Single(a => a.Id == first.Item.NotifyAppointmentId);
            WaitUntil(() => detail.DetailItems?.Count > 0, "the details");
            // Detail sections are numbered, and the first one reads "1: " followed by the
            // contact's name.
            Assert.Equal("1: " + seeded.ContactName, On(() => detail.DetailItems[0].Section));
            var phone = Find<LinkLabel>(detailPage, l => l.Text == seeded.Primary.FormatPhone());

            // Answer scripts the reply to the call question; answering No must leave no URI
            // opened.
            Phone.Answer = d => "No";
            Tap(phone);
            WaitUntil(() => Phone.Dialogs.Count == 1, "the question");
            Assert.Equal($"Would you like to call {seeded.Primary.FormatPhone()}?", Phone.Dialogs[0].Message);
            Assert.Empty(Phone.OpenedUris);

            Phone.Answer = d => "Yes";
            Tap(phone);
            WaitUntil(() => Phone.OpenedUris.Count == 1, "the call");
            // The dialed URI uses the stored number, while the link shows it formatted.
            Assert.Equal("tel:" + seeded.Primary, Phone.OpenedUris[0].ToString());

            // The e-mail link opens a mailto URI, which brings the count of opened URIs to two.
            Tap(Find<LinkLabel>(detailPage, l => l.Text == seeded.Email));
            WaitUntil(() => Phone.OpenedUris.Count == 2, "the e-mail");
            Assert.Equal("mailto:" + seeded.Email, Phone.OpenedUris[1].ToString());
        }
    }
}
