/*
 * A Grid tile that places a spinner-style icon above a wrapping link label and forwards its
 * bindable properties onto those two children. Each property-changed callback copies the new value
 * into a lazily created child. The Icon, Text and colour getters read back from the children,
 * while Command, CommandParameter and NavigationUrl read the tile's own bindable store. A tap
 * anywhere on the grid dims the tile, opens an http URL, raises Clicked and runs Command, then
 * restores opacity after 200 ms. Exceptions in the callbacks, the tap handler and the constructor
 * are logged through Util.Log instead of being thrown.
 */
using System;
using System.Windows.Input;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Controls
{
    public class TileControl : Grid
    {
        // ========================================================================
        // Bindable Properties
        // ========================================================================
        #region Bindable Properties

        public static readonly BindableProperty IconProperty = BindableProperty.Create("Icon", typeof(IconType), typeof(TileControl), IconType.Spinner2, BindingMode.TwoWay, null,
            (b, o, n) =>
            {
                // Xamarin.Forms calls this only when the value changes, so the Spinner2 default is
                // never pushed; until Icon is set, the child keeps its own initial icon.
                try
                {
                    ((TileControl)b).TileIcon.Icon = (IconType)n;
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            }
        );
        /// <summary>
        /// The empty-string default matches the empty Text the label is created with.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(TileControl), "", BindingMode.TwoWay, null,
            (b, o, n) =>
            {
                try
                {
                    ((TileControl)b).TileLabel.Text = (string)n;
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            }
        );

        /// <summary>
        /// As with Icon, the Black default reaches the child only after an explicit set to a
        /// different value.
        /// </summary>
        public static readonly BindableProperty IconColorProperty = BindableProperty.Create("IconColor", typeof(Color), typeof(TileControl), Color.Black, BindingMode.TwoWay, null,
            (b, o, n) =>
            {
                try
                {
                    ((TileControl)b).TileIcon.TextColor = (Color)n;
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            }
        );
        /// <summary>
        /// Until this is set, the label's colour comes from its TileLabel style; afterwards this
        /// value replaces it.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(TileControl), Color.Black, BindingMode.TwoWay, null,
            (b, o, n) =>
            {
                try
                {
                    ((TileControl)b).TileLabel.TextColor = (Color)n;
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            }
        );

        /// <summary>
        /// Both children receive the same command object that TileTapped reads back through
        /// GetValue.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(TileControl), null, BindingMode.TwoWay, null,
            (b, o, n) =>
            {
                try
                {
                    ((TileControl)b).TileIcon.Command = (ICommand)n;
                    ((TileControl)b).TileLabel.Command = (ICommand)n;
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            }
        );
        /// <summary>
        /// Both children receive the same parameter that TileTapped passes to CanExecute and
        /// Execute.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(TileControl), null, BindingMode.TwoWay, null,
            (b, o, n) =>
            {
                try
                {
                    ((TileControl)b).TileIcon.CommandParameter = n;
                    ((TileControl)b).TileLabel.CommandParameter = n;
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            }
        );

        /// <summary>
        /// The URL is copied to both children and also read by TileTapped, which opens it only when
        /// it begins with "http".
        /// </summary>
        public static readonly BindableProperty NavigationUrlProperty = BindableProperty.Create("NavigationUrl", typeof(string), typeof(TileControl), null, BindingMode.TwoWay, null,
            (b, o, n) =>
            {
                try
                {
                    ((TileControl)b).TileIcon.NavigationUrl = (string)n;
                    ((TileControl)b).TileLabel.NavigationUrl = (string)n;
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            }
        );

        #endregion


        // ========================================================================
        // Properties
        // ========================================================================
        #region Properties

        private SpinWaitIcon _tileIcon;
        /// <summary>
        /// These fields stay null until TileIcon or TileLabel is first read; the constructor
        /// triggers that when it places the children.
        /// </summary>
        private LinkLabel _tileLabel;

        /// <summary>
        /// Shorthand for the shared Util.Current instance, used here for logging and for the icon
        /// size.
        /// </summary>
        private static Util Util => Util.Current;

        /// <summary>
        /// Created once with the normal icon size taken from XHelper.
        /// </summary>
        private SpinWaitIcon TileIcon => _tileIcon ?? (_tileIcon = new SpinWaitIcon
        {
            IconSize = Util.XHelper.NormalIconSize
        });

        /// <summary>
        /// The ResourceDictionary indexer throws when the "TileLabel" key is absent. In the
        /// constructor that exception is caught and logged, so the label, Margin and default style
        /// are all skipped.
        /// </summary>
        private LinkLabel TileLabel => _tileLabel ?? (_tileLabel = new LinkLabel
        {
            Text = "",
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.WordWrap,
            Style = Application.Current.Resources["TileLabel"] as Style,
            VerticalOptions = LayoutOptions.CenterAndExpand
        });

        /// <summary>
        /// The getter returns the child's value, not the bindable store, so it reflects the icon
        /// actually shown.
        /// </summary>
        public IconType Icon
        {
            get => TileIcon.Icon;
            set => SetValue(IconProperty, value);
        }
        public string Text
        {
            get => TileLabel.Text;
            set => SetValue(TextProperty, value);
        }

        public Color IconColor
        {
            get => TileIcon.TextColor;
            set => SetValue(IconColorProperty, value);
        }
        public Color TextColor
        {
            get => TileLabel.TextColor;
            set => SetValue(TextColorProperty, value);
        }

        /// <summary>
        /// Unlike Icon and Text, this reads the bindable store.
        /// </summary>
        public ICommand Command
        {
            get => GetValue(CommandProperty) as ICommand;
            set => SetValue(CommandProperty, value);
        }
        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public string NavigationUrl
        {
            get => GetValue(NavigationUrlProperty) as string;
            set => SetValue(NavigationUrlProperty, value);
        }

        /// <summary>
        /// Built each time it is read; the constructor reads it once to wire up the tap recognizer.
        /// </summary>
        private ICommand TileTapped => new Command(() =>
        {
            try
            {
                // With no URL, no Clicked subscriber and no Command, the tap returns before
                // dimming, so the tile shows no feedback.
                if (NavigationUrl.IsEmpty() && Clicked == null && Command == null)
                    return;

                // Half opacity is the visible tap feedback; the timer below restores it.
                Opacity = 0.5;
                // Any URL beginning with "http", including "https", is handed to the system to
                // open; other values are not opened here.
                if (NavigationUrl.SStartsWith("http"))
                    Device.OpenUri(new Uri(NavigationUrl));
                Clicked?.Invoke(this, EventArgs.Empty);
                // CanExecute is checked with the same parameter, so a command that reports it
                // cannot run is skipped while the tile is still dimmed and restored.
                if (Command != null && Command.CanExecute(CommandParameter))
                    Command.Execute(CommandParameter);

                // Returning false makes the 200 ms timer fire once. Opacity is restored through
                // BeginInvokeOnMainThread so the change happens on the UI thread.
                Device.StartTimer(TimeSpan.FromMilliseconds(200), () =>
                {
                    Device.BeginInvokeOnMainThread(() => Opacity = 1);
                    return false;
                });
            }
            catch (Exception ex)
            {
                Util.Log(ex);
            }
        });

        #endregion


        // ========================================================================
        // Events
        // ========================================================================
        #region Events

        public event EventHandler Clicked;

        #endregion


        // ========================================================================
        // Constructor
        // ========================================================================
        #region Constructor

        public TileControl()
        {
            try
            {
                // The recognizer sits on the whole grid, so taps on the gutters and the empty rows
                // also reach TileTapped.
                GestureRecognizers.Add(new TapGestureRecognizer { Command = TileTapped });

                // Fixed 4-unit gutters on both sides, with the content column taking the remaining
                // width.
                ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4) });
                ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4) });

                // Seven rows: gutter, star, icon (Auto), star, label (35), star, gutter. The three
                // equal star rows split the leftover height and keep the icon-and-label pair
                // centred.
                RowDefinitions.Add(new RowDefinition { Height = new GridLength(4) });
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                RowDefinitions.Add(new RowDefinition { Height = 35 });
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                RowDefinitions.Add(new RowDefinition { Height = new GridLength(4) });

                // The icon goes in row 2, the Auto row, so its height follows the icon size.
                SetRow(TileIcon, 2);
                SetColumn(TileIcon, 1);
                Children.Add(TileIcon);

                // The label goes in row 4, which is fixed at 35 units whatever the text length.
                SetRow(TileLabel, 4);
                SetColumn(TileLabel, 1);
                Children.Add(TileLabel);

                // Margin is set directly, and local values outrank style setters, so the style
                // applied below cannot override this margin.
                Margin = 4;

                // TryGetValue makes this style optional: a missing key leaves the tile as
                // configured above, unlike the required TileLabel lookup.
                if (Application.Current.Resources.TryGetValue("DefaultTileControl", out var style))
                    Style = style as Style;
            }
            catch (Exception ex)
            {
                Util.Log(ex);
            }
        }

        #endregion
    }
}
