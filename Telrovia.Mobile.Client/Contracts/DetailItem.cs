/*
 * A bindable contact-detail row with an icon, text, upper-cased label, section and detail kind,
 * each raising change notification through SetProperty. Phone and email rows are tappable, and
 * their command asks the user to confirm before opening a tel: or mailto: link.
 */
using System;
using System.Windows.Input;
using Telrovia.Common;
using Telrovia.Mobile.Client.Contracts;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Contracts
{
    public class DetailItem : ModelBase
    {
        private IconType _icon;
        private string _text;
        private string _label;
        private DetailType _detail;
        private string _section;

        public IconType Icon { get => _icon; set => SetProperty(ref _icon, value); }

        public string Text { get => _text; set => SetProperty(ref _text, value); }

        /// <summary>
        /// Stores the label after SToUpper, so the getter returns the converted text rather than
        /// the value assigned.
        /// </summary>
        public string Label { get => _label; set => SetProperty(ref _label, value.SToUpper()); }

        /// <summary>
        /// Computed from Detail, so Text rows are never tappable.
        /// </summary>
        public bool Tappable => Detail == DetailType.Email || Detail == DetailType.Phone;

        public DetailType Detail { get => _detail; set => SetProperty(ref _detail, value); }

        public string Section { get => _section; set => SetProperty(ref _section, value); }

        /// <summary>
        /// A new Command is built on each read, and its handler does nothing for a Detail other
        /// than Phone or Email.
        /// </summary>
        public ICommand TappedCommand => new Command(async () =>
        {
            string msg;
            switch (Detail)
            {
                case DetailType.Phone:
                    msg = $"Would you like to call {Text.FormatPhone()}?";
                    break;
                case DetailType.Email:
                    msg = $"Would you like to email {Text}?";
                    break;
                default:
                    return;
            }

            // Stops here unless the user answers Yes.
            if (!await Util.Current.ShowQuestion(msg, "", "Yes", "No")) return;

            switch (Detail)
            {
                case DetailType.Phone:
                    Device.OpenUri(new Uri($"tel:{Text.ToPhoneNumber()}"));
                    break;
                case DetailType.Email:
                    Device.OpenUri(new Uri($"mailto:{Text}"));
                    break;
            }
        });
    }
}

namespace Telrovia.Mobile.Client
{
    public enum DetailType
    {
        Phone, Email, Text
    }
}
