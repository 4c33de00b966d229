/*
 * Builds a vertically centred stack with a SpinWaitIcon above a text Label. Both children are
 * bound to this control's own bindable properties, so callers set IsSpinning, LoadingText,
 * SpinAxis, Icon and IconColor here and the children follow. Visibility is tied to IsSpinning, so
 * setting it to true both shows the overlay and passes the value on to the icon.
 */
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Controls
{
    /// <summary>
    /// Overlay shown only while IsSpinning: a spinning icon above LoadingText.
    /// </summary>
    public class LoadingControl : ContentView
    {
        public LoadingControl()
        {
            // Setting BindingContext to the control itself makes the string paths below resolve
            // against its own properties rather than an inherited page binding context.
            var icon = new SpinWaitIcon { BindingContext = this };
            // OneWay means IsSpinning only flows from the control to the icon, and the icon cannot
            // write it back.
            icon.SetBinding(SpinWaitIcon.IsSpinningProperty, nameof(IsSpinning), BindingMode.OneWay);
            icon.SetBinding(SpinWaitIcon.SpinAxisProperty, nameof(SpinAxis));
            icon.SetBinding(SpinWaitIcon.IconProperty, nameof(Icon));
            icon.SetBinding(Label.TextColorProperty, nameof(IconColor));
            var text = new Label { BindingContext = this, HorizontalTextAlignment = TextAlignment.Center };
            text.SetBinding(Label.TextProperty, nameof(LoadingText));
            Content = new StackLayout { VerticalOptions = LayoutOptions.Center, Children = { icon, text } };
            // Hidden explicitly because IsSpinning starts at its default of false, and
            // propertyChanged is not raised for a default value.
            IsVisible = false;
        }

        public bool IsSpinning
        {
            get => (bool)GetValue(IsSpinningProperty);
            set => SetValue(IsSpinningProperty, value);
        }

        /// <summary>
        /// The callback runs on every change of IsSpinning, so any IsVisible set directly elsewhere
        /// is overwritten at the next change.
        /// </summary>
        public static readonly BindableProperty IsSpinningProperty = BindableProperty.Create(nameof(IsSpinning), typeof(bool), typeof(LoadingControl), false,
            propertyChanged: (b, o, n) => ((LoadingControl)b).IsVisible = (bool)n);

        public string LoadingText
        {
            get => (string)GetValue(LoadingTextProperty);
            set => SetValue(LoadingTextProperty, value);
        }

        public static readonly BindableProperty LoadingTextProperty = BindableProperty.Create(nameof(LoadingText), typeof(string), typeof(LoadingControl));

        public SpinAxisType SpinAxis
        {
            get => (SpinAxisType)GetValue(SpinAxisProperty);
            set => SetValue(SpinAxisProperty, value);
        }

        public static readonly BindableProperty SpinAxisProperty = BindableProperty.Create(nameof(SpinAxis), typeof(SpinAxisType), typeof(LoadingControl), SpinAxisType.Z);

        public IconType Icon
        {
            get => (IconType)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(IconType), typeof(LoadingControl), IconType.Spinner2);

        public Color IconColor
        {
            get => (Color)GetValue(IconColorProperty);
            set => SetValue(IconColorProperty, value);
        }

        /// <summary>
        /// Color.Default leaves the icon in the platform's default text colour until IconColor is
        /// set.
        /// </summary>
        public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(LoadingControl), Color.Default);
    }
}
