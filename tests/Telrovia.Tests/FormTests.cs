/*
 * Exercises the login page's password reset, the instant message form and the account switch in
 * Settings against the fake back end. AskForCode opens the reset panel and requests a code for a
 * given address. The reset tests then read the mailed code from Server.Store.Outbox and feed it
 * back through the form. Fields are found by watermark or AutomationId and set inside Do. Each
 * alert is checked by its position in Phone.Dialogs, so the order in which alerts appear matters.
 * Phone.Answer scripts the reply to each confirmation prompt.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Telerik.XamarinForms.Input;
using Telrovia.Mobile.Client;
using Telrovia.Mobile.Client.Controls;
using Telrovia.Mobile.Client.Pages;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Telrovia.Tests
{
    // Jobs 3, 4, 14 and 17: the forgotten password, the instant message and switching account.
    public class FormTests : AppTest
    {
        /// <summary>
        /// A known address; the mail sent to it is what the reset tests read back.
        /// </summary>
        private const string Email = "frontdesk@northside.example";

        /// <summary>
        /// Entries are told apart only by their watermark text, so changing a watermark on the page
        /// breaks every lookup that uses it.
        /// </summary>
        private RadEntry Entry(Page page, string watermark) => Find<RadEntry>(page, e => e.WatermarkText == watermark);

        private LoginPage AskForCode(string email)
        {
            var login = Page<LoginPage>();
            Tap(Find<LinkLabel>(login, l => l.Text == "FORGOT PASSWORD?"));
            // The reset panel must be visible before the email entry can be filled.
            Assert.True(On(() => ViewModel<LoginViewModel>(login).PasswordResetVisible));
            Do(() => Entry(login, "email address").Text = email);
            Tap(Find<RadButton>(login, b => b.Text == "SEND CODE"));
            return login;
        }

        [Fact]
        public void SendCodeMailsAKnownAddressAndRefusesAnUnknownOne()
        {
            var login = AskForCode("nobody@nowhere.example");
            WaitUntil(() => Phone.Dialogs.Count == 1, "the refusal");
            // An unknown address gets an alert, and the code entry stays hidden.
            Assert.StartsWith("It looks like something went wrong generating a reset code.", Phone.Dialogs[0].Message);
            Assert.False(On(() => ViewModel<LoginViewModel>(login).EnterCodeVisible));

            Do(() => Entry(login, "email address").Text = Email);
            Tap(Find<RadButton>(login, b => b.Text == "SEND CODE"));
            WaitUntil(() => ViewModel<LoginViewModel>(login).EnterCodeVisible, "the code entry");
            // Exactly one mail is sent, for the known address only, and it ends with a six-digit
            // code.
            Assert.Matches($"^To {Email}: your password reset code is [0-9]{{6}}$", Server.Store.Outbox.Single());
        }

        [Fact]
        public void TheCodeSetsANewPasswordThatSignsIn()
        {
            var login = AskForCode(Email);
            var model = ViewModel<LoginViewModel>(login);
            WaitUntil(() => model.EnterCodeVisible, "the code entry");
            // The code is taken from the six digits at the end of the mail.
            var code = Regex.Match(Server.Store.Outbox.Single(), "[0-9]{6}$").Value;

            // UserName is cleared so that success can be detected later, when the app fills it
            // back in. With no code entered, CHANGE stops at the first check.
            Do(() => model.Item.UserName = null);
            Tap(Find<RadButton>(login, b => b.Text == "CHANGE"));
            WaitUntil(() => Phone.Dialogs.Count == 1, "the missing code");
            Assert.Equal("You forgot the reset code!", Phone.Dialogs[0].Message);

            Do(() =>
            {
                Entry(login, "reset code").Text = code;
                Entry(login, "new password").Text = "Sunrise42";
                // The confirmation differs from the new password in order to trigger the mismatch
                // alert. Dialogs accumulate, so this alert sits at index 1.
                Entry(login, "confirm password").Text = "Sunrise24";
            });
            Tap(Find<RadButton>(login, b => b.Text == "CHANGE"));
            WaitUntil(() => Phone.Dialogs.Count == 2, "the mismatch");
            Assert.Equal("The passwords don't match.", Phone.Dialogs[1].Message);

            Do(() => Entry(login, "confirm password").Text = "Sunrise42");
            Tap(Find<RadButton>(login, b => b.Text == "CHANGE"));
            // Waits for the user name to reappear, which is why it was cleared above; the third
            // dialog is the success message.
            WaitUntil(() => model.Item.UserName == BackEnd.UserName, "the user name back on the login page");
            Assert.StartsWith("Congrats", Phone.Dialogs[2].Message);
            Assert.False(On(() => model.PasswordResetVisible));

            // The new password must then sign in to the dashboard.
            Do(() => model.Item.Password = "Sunrise42");
            Tap(Find<RadButton>(login, b => b.Text == "LOGIN"));
            Page<DashboardPage>();
        }

        [Fact]
        public void InstantMessageCountsItsRecipientsAndQueuesOnYes()
        {
            SignIn();
            Menu("Instant Message");
            var page = Page<InstantMessagePage>();
            var model = ViewModel<InstantMessageViewModel>(page);
            // The data form's labels, in order, read from the Label children of its StackLayout
            // content.
            Assert.Equal(new[] { "Contacts with appointments on", "Delivery method", "Delivery timeframe", "Filter on field", "Filter value" },
                On(() => ((StackLayout)Find<RadDataForm>(page).Single().Content).Children.OfType<Label>().Select(l => l.Text)));

            var account = On(() => Util.Current.Api.CurrentAccountId);
            var expected = Server.Store.Appointments.Count(a => a.AccountId == account && a.Day == 0 && a.Provider == "Dr. Ruiz");
            // A filter field with no value matches nothing, so the count first drops to zero. The
            // expected count for the provider comes from today's store rows for this account.
            Do(() => Find<Entry>(page, e => e.AutomationId == "FilterField").Text = "Provider");
            WaitUntil(() => model.ApptsCountDisplay == "0 appointments found", "the count for no value");
            Do(() => Find<Entry>(page, e => e.AutomationId == "FilterValue").Text = "Dr. Ruiz");
            WaitUntil(() => model.ApptsCountDisplay == $"{expected} appointments found", "the count for the provider");
            // The chosen timeframe reappears in the queue rule name checked below.
            Do(() => Find<Entry>(page, e => e.AutomationId == "Timefame").Text = "Tonight (5:00 PM to 8:00 PM)");

            // Sending with an empty message stops at an alert before any confirmation is asked.
            Tap(Find<RadButton>(page, b => b.Text == "SEND MESSAGE"));
            WaitUntil(() => Phone.Dialogs.Count == 1, "the empty-text alert");
            Assert.Equal("Please enter a message to delivery.", Phone.Dialogs[0].Message);

            // Every later prompt is answered Yes, so the confirmation goes through and the page
            // returns to the dashboard.
            Phone.Answer = d => "Yes";
            Do(() => Find<Editor>(page).Single().Text = "The office is closed today because of the storm.");
            Tap(Find<RadButton>(page, b => b.Text == "SEND MESSAGE"));
            Page<DashboardPage>();
            // Dialog 1 is the confirmation quoting the appointment count, and dialog 2 reports
            // that the message was queued.
            Assert.Equal($"Found {expected} appointments, are you sure you want to send the message?", Phone.Dialogs[1].Message);
            Assert.Equal("The instant message has been queued!", Phone.Dialogs[2].Message);
            // One queue item is expected per matching appointment, under the Instant queue and a
            // rule name that includes the chosen timeframe.
            lock (Server.Store)
                Assert.Equal(expected, Server.Store.QueueItems.Count(q => q.Item.QueueName == "Instant" && q.Item.RuleName == "Instant (TextThenVoice, Tonight)"));
        }

        [Fact]
        public void AnInstantMessageThatCannotBeSentSaysSo()
        {
            SignIn();
            Menu("Instant Message");
            var page = Page<InstantMessagePage>();
            Phone.Answer = d => "Yes";
            Do(() => Find<Editor>(page).Single().Text = "The office is closed today because of the storm.");
            // Pointing the service at an address where nothing answers makes the send fail after
            // the Yes.
            Do(() => Util.Current.XHelper.ServiceUrl = "http://127.0.0.1:9");
            Tap(Find<RadButton>(page, b => b.Text == "SEND MESSAGE"));
            // Dialog 0 is the confirmation, and dialog 1 is the failure.
            WaitUntil(() => Phone.Dialogs.Count == 2, "the failure");
            Assert.Equal("Something went wrong. Please try again or contact support.", Phone.Dialogs[1].Message);
        }

        [Fact]
        public void SettingsSwitchesTheAccountTheNextCallsGoTo()
        {
            var dashboard = SignIn();
            Menu("Settings");
            var page = Page<SettingsPage>();
            var name = Find<Editor>(page, e => e.AutomationId == "AccountName");
            // The account name appears in the editor only after the page loads it, so the test
            // waits for it.
            WaitUntil(() => name.Text == "Northside Dental", "the current account");

            Do(() => name.Text = "Eastside Physio");
            // Switching returns to the same dashboard instance.
            Tap(Find<RadButton>(page, b => b.Text == "SWITCH"));
            Assert.Same(dashboard, Page<DashboardPage>());
            var other = Server.Store.Accounts.Single(a => a.AccountName == "Eastside Physio").AccountId;
            Assert.Equal(other, On(() => Util.Current.Api.CurrentAccountId));
            var today = Server.Store.Appointments.Count(a => a.AccountId == other && a.Day == 0);
            // The dashboard's next load must add up to the other account's appointments for today.
            WaitUntil(() => ViewModel<DashboardViewModel>(dashboard).AppointmentStats.Sum(s => s.Value) == today, "the other account's stats");
        }
    }
}
