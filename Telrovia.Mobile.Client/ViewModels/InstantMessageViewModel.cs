/*
 * Form model for composing an instant message to contacts with appointments on a chosen date. Its
 * properties read and write the wrapped InstantMessage Item. The attributes give the Telerik data
 * form its headers, order, converters and a data source key, and Ignore keeps Text, the count
 * display and the command out of the form. Changing the date, filter field or filter value asks
 * the API for a fresh estimate of matching appointments. OnPlay, reached from the Send toolbar
 * button or SendMessageCommand, checks the text, fetches the count again, asks for confirmation,
 * then sends Item and returns to the dashboard on success.
 */
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client.Converters;
using Telrovia.Mobile.Client.Helpers;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Telerik.XamarinForms.Common.DataAnnotations;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
    public class InstantMessageViewModel : PageViewModelBase<InstantMessage>
    {
        public override ViewModelType ViewModelType { get; } = ViewModelType.InstantMessage;

        public override bool SupportsPlay { get; } = true;
        public override string PlayToolbarText { get; } = "Send";

        [DisplayOptions(Header = "Contacts with appointments on", Position = 0)]
        public DateTime ApptsOnDate
        {
            get => Item.ApptsOnDate;
            // UpdateApptsCount is passed as a callback, so a date change refreshes the appointment
            // estimate; delivery method and timeframe changes do not.
            set => SetProperty(() => Item.ApptsOnDate, v => Item.ApptsOnDate = v, value, async (s, ea) => await UpdateApptsCount());
        }

        [DisplayOptions(Header = "Delivery method", Position = 1)]
        [Converter(typeof(InstantDeliveryTypeConverter))]
        public InstantDeliveryType InstantDelivery
        {
            get => Item.InstantDelivery;
            set => SetProperty(() => Item.InstantDelivery, v => Item.InstantDelivery = v, value);
        }

        [DisplayOptions(Header = "Delivery timeframe", Position = 2)]
        [Converter(typeof(InstantTimeframeConverter))]
        public InstantTimefame Timefame
        {
            get => Item.Timefame;
            set => SetProperty(() => Item.Timefame, v => Item.Timefame = v, value);
        }

        [DisplayOptions(Header = "Filter on field", Position = 3)]
        [DataSourceKey("InstantMessageFields")]
        public string FilterField
        {
            get => Item.FilterField;
            set => SetProperty(() => Item.FilterField, v => Item.FilterField = v, value, async (s, ea) => await UpdateApptsCount());
        }

        [DisplayOptions(Header = "Filter value", Position = 4)]
        public string FilterValue
        {
            get => Item.FilterValue;
            set => SetProperty(() => Item.FilterValue, v => Item.FilterValue = v, value, async (s, ea) => await UpdateApptsCount());
        }

        [Ignore]
        public string Text
        {
            get => Item.Text;
            set => SetProperty(() => Item.Text, v => Item.Text = v, value);
        }

        bool _inCountUpdate = false;
        string _apptsCountDisplay = null;
        [Ignore]
        public string ApptsCountDisplay { get => _apptsCountDisplay; set => SetProperty(ref _apptsCountDisplay, value); }

        [Ignore]
        public ICommand SendMessageCommand => new Command(async () =>
        {
            await OnPlay();
        });

        public override async Task OnPlay()
        {
            try
            {
                // An empty message stops here with a prompt, and no count request is made.
                if (Text.IsEmpty())
                {
                    await Util.ShowMessage("Please enter a message to delivery.", "TelroviaVoice");
                    return;
                }

                // A text under 20 characters needs an extra Yes before going on; answering No ends
                // the send.
                if (Text.SLength() < 20 && !await Util.ShowQuestion("The message is very short and may not play correctly on an answering machine. Are you sure you want to continue?", "", "Yes", "No"))
                    return;

                int apptCount;

                // The count is fetched again just before sending so the confirmation shows a
                // current number; it is 0 when the request fails or another update is already
                // running.
                using (new LoadingHelper(this))
                    apptCount = await UpdateApptsCount();

                // For example, 1 gives the singular text, 0 warns that nothing matched but still
                // lets the user send, and 12 gives "Found 12 appointments".
                string verifyMessage =
                    apptCount == 1 ? "Found 1 appointment, are you sure you want to send the message?"
                    : apptCount == 0 ? "No appointments found using the selected criteria. Are you sure you want to send the message?"
                    : $"Found {apptCount} appointments, are you sure you want to send the message?";

                if (!await Util.ShowQuestion(verifyMessage, "", "Yes", "No"))
                    return;

                using (new LoadingHelper(this))
                {
                    var result = await Util.Api.SendInstantMessage(this.Item);

                    // Both the transport result and the server's own Success flag must be true;
                    // otherwise the server message is shown, or the generic text when that message
                    // is empty.
                    if (result.Success && result.Model.Success)
                    {
                        await Util.ShowMessage("The instant message has been queued!", "TelroviaVoice");
                        await Util.ResetToDashboard();
                    }
                    else
                    {
                        await Util.ShowMessage((result.Model?.Message).IfEmpty("Something went wrong. Please try again or contact support."), "TelroviaVoice");
                    }
                }
            }
            catch (Exception e)
            {
                // Errors here go to Util.Handle with a message for the user, while
                // UpdateApptsCount only logs its errors.
                Util.Handle(e, "Something went wrong. Please try again or contact support.");
            }
        }

        private async Task<int> UpdateApptsCount()
        {
            // Guards against overlapping estimates, such as when several filter properties change
            // in quick succession; a call that arrives during an update returns 0 and leaves the
            // display untouched.
            if (_inCountUpdate) return 0;

            try
            {
                _inCountUpdate = true;

                ApptsCountDisplay = "Getting estimate...";
                var getResult = await Util.Api.GetInstantMessageCount(this.Item);

                // The count arrives as a string and must parse as an int; a failed call or a value
                // that will not parse shows the error text and returns 0.
                if (!getResult.Success || !int.TryParse(getResult.Model, out int result))
                {
                    ApptsCountDisplay = "Error getting estimate";
                    return 0;
                }

                ApptsCountDisplay = result == 1 ? "1 appointment found" : $"{result} appointments found";

                return result;
            }
            catch (Exception e)
            {
                Util.Log(e);
                return 0;
            }
            finally
            {
                // Reset in finally so an exception or early return never leaves later count
                // updates blocked.
                _inCountUpdate = false;
            }
        }
    }
}
