/*
 * Extends a Xamarin.Forms Label with three bindable properties and one tap recognizer, which is
 * added in the constructor. The tap handler reads NavigationUrl, Command and CommandParameter only
 * when the tap happens, so values bound or set after construction still apply. Any exception from
 * opening the URL or running the command is passed to Util.Current's Log and does not propagate.
 */
using System;
using System.Windows.Input;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Controls
{
    /// <summary>
    /// Label that acts as a link: a tap opens NavigationUrl when it starts with "http", then runs
    /// Command with CommandParameter.
    /// </summary>
    public class LinkLabel : Label
    {
        /// <summary>
        /// Read on each access, so a tap logs through whatever Util.Current is at that moment.
        /// </summary>
        private static Util Util => Util.Current;

        public LinkLabel()
        {
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() =>
            {
                try
                {
                    // A URL that Uri cannot parse throws here, so the command below is skipped for
                    // that tap and the exception is logged instead.
                    if (NavigationUrl.SStartsWith("http")) { Device.OpenUri(new Uri(NavigationUrl)); }
                    // CanExecute gets the same parameter that Execute gets. A command that reports
                    // false is skipped without any message.
                    if (Command != null && Command.CanExecute(CommandParameter)) { Command.Execute(CommandParameter); }
                }
                catch (Exception ex) { Util.Log(ex); }
            }) });
        }

        public string NavigationUrl
        {
            get => GetValue(NavigationUrlProperty) as string;
            set => SetValue(NavigationUrlProperty, value);
        }

        /// <summary>
        /// Created with no default value, so NavigationUrl is null until it is set.
        /// </summary>
        public static readonly BindableProperty NavigationUrlProperty = BindableProperty.Create(nameof(NavigationUrl), typeof(string), typeof(LinkLabel));

        public ICommand Command
        {
            get => GetValue(CommandProperty) as ICommand;
            set => SetValue(CommandProperty, value);
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(LinkLabel));

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(LinkLabel));
    }
}
