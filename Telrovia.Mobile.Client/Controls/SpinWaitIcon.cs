/*
 * Icon-font label that can spin and can act as a tappable link or button. Spinning is a repeating
 * Device timer, started and stopped by UpdateSpinning whenever IsSpinning changes; each tick adds
 * SpinIncrement degrees and SetRotation applies the angle to the axes flagged in SpinAxis. The
 * fields _timerRunning, _stopTimer and _currentRotation are shared between UpdateSpinning and the
 * timer callback, so a stop is a request that the callback honours on its next tick. A tap runs
 * the URL, the Clicked event and Command in that order, with a brief opacity dip as feedback.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Controls
{
    public class SpinWaitIcon : Label
    {
        /// <summary>
        /// Set from the moment a timer is scheduled until its callback sees a stop request and
        /// returns false.
        /// </summary>
        private bool _timerRunning;
        /// <summary>
        /// Read by the timer callback on its next tick; cleared when that tick honours it or when
        /// spinning is asked for again.
        /// </summary>
        private bool _stopTimer;
        /// <summary>
        /// Angle in degrees kept across ticks; SetRotation wraps it back to 0 through its ref
        /// parameter.
        /// </summary>
        private double _currentRotation;
        private static Util Util => Util.Current;

        public SpinWaitIcon()
        {
            try
            {
                FontFamily = XamlHelper.IcoFont;
                // Setting IconSize fires its callback only when the value differs from the default
                // 24, which is why UpdateSize is also called explicitly below.
                IconSize = Util.XHelper.NormalIconSize;
                // Set directly because the Icon callback never runs for its default Spinner2, so
                // Text would otherwise stay empty.
                Text = IconType.Spinner2.Convert();
                VerticalTextAlignment = TextAlignment.Center;
                HorizontalTextAlignment = TextAlignment.Center;
                UpdateSize();
                // LinkTapped builds a new Command on each read, so it is read only once here.
                GestureRecognizers.Add(new TapGestureRecognizer { Command = LinkTapped });
                // Applied last, but in Xamarin.Forms local values win over style setters, so the
                // style only affects properties not set above; a resource that is not a Style sets
                // Style to null.
                if (Application.Current.Resources.TryGetValue("DefaultSpinWaitIcon", out var val))
                {
                    Style = val as Style;
                }
            }
            catch (Exception ex) { Util.Log(ex); }
        }

        public event EventHandler Clicked;

        private ICommand LinkTapped
        {
            get => new Command(() =>
            {
                try
                {
                    // With no URL, no Clicked handler and no Command the tap does nothing, not
                    // even the opacity dip.
                    if (NavigationUrl.IsEmpty() && Clicked == null && Command == null)
                    {
                        return;
                    }
                    Opacity = 0.50;
                    // Only a URL that SStartsWith reports as starting with "http" is opened; any
                    // other URL still gets the dip and the event and command below.
                    if (NavigationUrl.SStartsWith("http")) { Device.OpenUri(new Uri(NavigationUrl)); }
                    Clicked?.Invoke(this, EventArgs.Empty);
                    // The command runs only when CanExecute accepts the current CommandParameter.
                    if (Command != null && Command.CanExecute(CommandParameter)) { Command.Execute(CommandParameter); }
                    // The opacity is restored on the main thread 200 ms after the tap, whichever
                    // handlers ran.
                    Device.StartTimer(TimeSpan.FromMilliseconds(200), () =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Opacity = 1;
                        });
                        return false; // just once                   
                    });
                }
                catch (Exception ex) { Util.Log(ex); }
            });
        }

        #region Icon Bindable Property
        public IconType Icon
        {
            get => (IconType)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        /// <summary>
        /// Changing Icon also replaces the spinner glyph, so any icon can be made to spin.
        /// </summary>
        public static readonly BindableProperty IconProperty = BindableProperty.Create(propertyName: nameof(Icon), returnType: typeof(IconType), declaringType: typeof(SpinWaitIcon), defaultValue: IconType.Spinner2, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (b, o, n) =>
        {
            try
            {
                var control = (SpinWaitIcon)b;
                control.Text = ((IconType)n).Convert();
            }
            catch (Exception ex) { Util.Log(ex); }
        });
        #endregion

        #region SpinAxis Bindable Property
        public SpinAxisType SpinAxis
        {
            get => (SpinAxisType)GetValue(SpinAxisProperty);
            set => SetValue(SpinAxisProperty, value);
        }

        /// <summary>
        /// Read on every tick as bit flags, so a combined value rotates several axes at once.
        /// </summary>
        public static readonly BindableProperty SpinAxisProperty = BindableProperty.Create(propertyName: nameof(SpinAxis), returnType: typeof(SpinAxisType), declaringType: typeof(SpinWaitIcon), defaultValue: SpinAxisType.Z, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        #region IconSize Bindable Property
        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        public static readonly BindableProperty IconSizeProperty = BindableProperty.Create(propertyName: nameof(IconSize), returnType: typeof(double), declaringType: typeof(SpinWaitIcon), defaultValue: 24D, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (b, o, n) =>
        {
            try
            {
                var control = (SpinWaitIcon)b;
                control.UpdateSize();
            }
            catch (Exception ex) { Util.Log(ex); }
        });
        #endregion

        #region SpinIncrement Bindable Property
        public double SpinIncrement
        {
            get => (double)GetValue(SpinIncrementProperty);
            set => SetValue(SpinIncrementProperty, value);
        }

        /// <summary>
        /// Degrees added per tick; with the default 10 ms SpinSpeed that is 100 degrees a second
        /// nominally, one turn in about 3.6 seconds.
        /// </summary>
        public static readonly BindableProperty SpinIncrementProperty = BindableProperty.Create(propertyName: nameof(SpinIncrement), returnType: typeof(double), declaringType: typeof(SpinWaitIcon), defaultValue: 1D, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        #region SpinSpeed Bindable Property
        public int SpinSpeed
        {
            get => (int)GetValue(SpinSpeedProperty);
            set => SetValue(SpinSpeedProperty, value);
        }

        /// <summary>
        /// Tick interval in milliseconds, read only when a timer is started, so changing it while
        /// spinning takes effect on the next start.
        /// </summary>
        public static readonly BindableProperty SpinSpeedProperty = BindableProperty.Create(propertyName: nameof(SpinSpeed), returnType: typeof(int), declaringType: typeof(SpinWaitIcon), defaultValue: 10, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        #region IsSpinning Bindable Property
        public bool IsSpinning
        {
            get => (bool)GetValue(IsSpinningProperty);
            set => SetValue(IsSpinningProperty, value);
        }

        public static readonly BindableProperty IsSpinningProperty = BindableProperty.Create(propertyName: nameof(IsSpinning), returnType: typeof(bool), declaringType: typeof(SpinWaitIcon), defaultValue: false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (b, o, n) =>
        {
            try
            {
                var control = (SpinWaitIcon)b;
                control.UpdateSpinning();
            }
            catch (Exception ex) { Util.Log(ex); }
        });
        #endregion

        #region NavigationUrl Bindable Property
        public string NavigationUrl
        {
            get => base.GetValue(NavigationUrlProperty) as string;
            set => SetValue(NavigationUrlProperty, value);
        }

        public static readonly BindableProperty NavigationUrlProperty = BindableProperty.Create(propertyName: nameof(NavigationUrl), returnType: typeof(string), declaringType: typeof(SpinWaitIcon), defaultValue: default, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        #region Command Bindable Property
        public ICommand Command
        {
            get => base.GetValue(CommandProperty) as ICommand;
            set => SetValue(CommandProperty, value);
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(propertyName: nameof(Command), returnType: typeof(ICommand), declaringType: typeof(SpinWaitIcon), defaultValue: default, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        #region CommandParameter Bindable Property
        public object CommandParameter
        {
            get => base.GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(propertyName: nameof(CommandParameter), returnType: typeof(object), declaringType: typeof(SpinWaitIcon), defaultValue: default, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        /// <summary>
        /// Keeps the box square with the glyph at three quarters of it, e.g. IconSize 24 gives a 24
        /// by 24 box and font size 18.
        /// </summary>
        private void UpdateSize()
        {
            try
            {
                HeightRequest = IconSize;
                WidthRequest = IconSize;
                FontSize = IconSize * 0.75;
            }
            catch (Exception ex) { Util.Log(ex); }
        }

        /// <summary>
        /// Async void so the stop path can wait for the timer without blocking the caller; stopping
        /// takes up to one tick, since the callback only notices the request when it next runs.
        /// </summary>
        private async void UpdateSpinning()
        {
            try
            {
                if (!IsSpinning)
                {
                    if (_timerRunning)
                    {
                        _stopTimer = true;
                        // Polls every 10 ms until the callback clears _timerRunning, so the reset
                        // below cannot be overwritten by a last tick.
                        while (_timerRunning) { await Task.Delay(10); }
                    }
                    _currentRotation = 0;
                    SetRotation(ref _currentRotation);
                    return;
                }

                // A timer whose stop was asked for but not yet taken keeps spinning, so only one
                // timer ever runs.
                _stopTimer = false;
                if (_timerRunning) { return; }
                // Set before the timer is scheduled so a stop asked for before the first tick
                // still waits for that tick.
                _timerRunning = true;
                Device.StartTimer(TimeSpan.FromMilliseconds(SpinSpeed), () =>
                {
                    _timerRunning = true;
                    _currentRotation += SpinIncrement;
                    SetRotation(ref _currentRotation);
                    // The stopping tick still advances and applies the rotation before the timer
                    // ends.
                    if (_stopTimer) { _timerRunning = false; _stopTimer = false; return false; }
                    return true;
                });
            }
            catch (Exception ex) { Util.Log(ex); }
        }

        private void SetRotation(ref double newValue)
        {
            try
            {
                // Wraps by resetting to 0 rather than subtracting 360, e.g. 357 plus an increment
                // of 7 gives 364 and becomes 0.
                if (newValue >= 360) { newValue = 0; }
                // Picks 1, 2 or 4 and writes it back to SpinAxis, so the random choice is made
                // once and then kept for later ticks.
                if (SpinAxis == SpinAxisType.Random) { SpinAxis = (SpinAxisType)(1 << new Random().Next(0, 3)); }
                if ((SpinAxis & SpinAxisType.X) != 0) { RotationX = newValue; }
                if ((SpinAxis & SpinAxisType.Y) != 0) { RotationY = newValue; }
                if ((SpinAxis & SpinAxisType.Z) != 0) { Rotation = newValue; }
            }
            catch (Exception ex) { Util.Log(ex); }
        }
    }
}
