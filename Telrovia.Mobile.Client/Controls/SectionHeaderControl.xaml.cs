/*
 * Header view whose bindable properties push their values onto named child elements from its XAML:
 * Title to a label, WaitVisible to an activity-indicator stack, Collapsible to the collapse
 * button's visibility and IsCollapsed to that button's arrow icon. Tapping the button flips
 * IsCollapsed, and since every property binds two-way by default, the new state can flow back to a
 * bound source. Each callback logs its exceptions through Util.Log instead of letting them escape.
 */
using System;

using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Controls
{
    public partial class SectionHeaderControl : ContentView
    {
        public SectionHeaderControl()
        {
            try
            {
                // If loading the XAML throws, the error is logged and construction still finishes,
                // so the named children may be unset and later callbacks will log instead of
                // updating them.
                InitializeComponent();
            }
            catch (Exception ex) { Util.Log(ex); }
        }

        private static Util Util => Util.Current;

        #region Title
        public string Title
        {
            get { return (base.GetValue(TitleProperty) as string); }
            set { SetValue(TitleProperty, value); }
        }
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(propertyName: nameof(Title), returnType: typeof(string), declaringType: typeof(SectionHeaderControl), defaultValue: default, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (b, o, n) =>
        {
            try
            {
                var control = ((SectionHeaderControl)b);
                control.TitleLabel.Text = n as string;
            }
            catch (Exception ex) { Util.Log(ex); }
        });
        #endregion

        #region WaitVisible
        public bool WaitVisible
        {
            get { return (bool)GetValue(WaitVisibleProperty); }
            set { SetValue(WaitVisibleProperty, value); }
        }

        /// <summary>
        /// Callbacks run only when a value changes, so this default of true is never pushed to the
        /// indicator; until the first change its visibility is whatever the XAML gives it.
        /// </summary>
        public static readonly BindableProperty WaitVisibleProperty = BindableProperty.Create(propertyName: nameof(WaitVisible), returnType: typeof(bool), declaringType: typeof(SectionHeaderControl), defaultValue: true, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (b, o, n) =>
        {
            try
            {
                var control = ((SectionHeaderControl)b);
                control.StackAcitivityIndicator.IsVisible = (bool)n;
            }
            catch (Exception ex) { Util.Log(ex); }
        });
        #endregion

        #region Collapsible
        public bool Collapsible
        {
            get { return (bool)GetValue(CollapsibleProperty); }
            set { SetValue(CollapsibleProperty, value); }
        }

        /// <summary>
        /// This only shows or hides the button; IsCollapsed can still change through a binding
        /// while the button is hidden.
        /// </summary>
        public static readonly BindableProperty CollapsibleProperty = BindableProperty.Create(propertyName: nameof(Collapsible), returnType: typeof(bool), declaringType: typeof(SectionHeaderControl), defaultValue: false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (b, o, n) =>
        {
            try
            {
                var control = ((SectionHeaderControl)b);
                control.CollapseButton.IsVisible = (bool)n;
            }
            catch (Exception ex) { Util.Log(ex); }
        });
        #endregion

        #region IsCollapsed
        public bool IsCollapsed
        {
            get { return (bool)GetValue(IsCollapsedProperty); }
            set { SetValue(IsCollapsedProperty, value); }
        }

        public static readonly BindableProperty IsCollapsedProperty = BindableProperty.Create(propertyName: nameof(IsCollapsed), returnType: typeof(bool), declaringType: typeof(SectionHeaderControl), defaultValue: false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (b, o, n) =>
        {
            try
            {
                var control = ((SectionHeaderControl)b);
                // True shows ArrowUpCircle and false ArrowDownCircle; the default false never runs
                // this, so the first icon comes from the XAML.
                control.CollapseButton.Icon = (bool)n ? IconType.ArrowUpCircle : IconType.ArrowDownCircle;
            }
            catch (Exception ex) { Util.Log(ex); }
        });

        /// <summary>
        /// Toggling through the bindable property rather than the icon directly lets both the icon
        /// callback and any two-way binding see the change.
        /// </summary>
        private void IconLabel_OnClicked(object sender, EventArgs e)
        {
            IsCollapsed = !IsCollapsed;
        }
        #endregion

    }
}
