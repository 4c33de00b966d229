// Stand-in for Telerik UI for Xamarin's input controls (RadEntry, RadButton, RadDataForm), built on
// Xamarin.Forms' own Entry, Button, Picker, DatePicker, Switch and Editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Telerik.XamarinForms.Common.DataAnnotations;
using Telerik.XamarinForms.Input.DataForm;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Input
{
    /// <summary>
    /// Builds a form from the public, settable, non-indexed properties of Source that have no
    /// Ignore attribute, ordered by DisplayOptions position with unpositioned properties last. Each
    /// property gets a header label and then an editor, chosen by RegisterEditor or else by type: a
    /// picker for enums or registered pickers, an Editor for registered multiline, a Switch for
    /// bool, a DatePicker for DateTime, and an Entry otherwise. Setting Source or the provider, or
    /// registering an editor, rebuilds the whole form and moves the PropertyChanged subscription to
    /// the current Source. Editor changes are written straight into Source, and Source's change
    /// events are shown in the editors; the shared _committing flag stops each direction from
    /// echoing the other.
    /// </summary>
    public enum EditorType { TextEditor, PickerEditor, Multiline }

    public enum CommitMode { Immediate }

    public class RadEntry : Entry
    {
        public string WatermarkText { get => Placeholder; set => Placeholder = value; }
    }

    public class RadButton : Button
    {
    }

    /// <summary>
    /// One header and one editor per public settable property of Source, ordered by
    /// DisplayOptions.Position; each change is committed to Source at once, and Source's own
    /// changes are shown. Editors carry the property name as AutomationId.
    /// </summary>
    public class RadDataForm : ContentView
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(object), typeof(RadDataForm), null, propertyChanged: (b, o, n) => ((RadDataForm)b).Build());

        private readonly Dictionary<string, EditorType> _registered = new Dictionary<string, EditorType>();
        private readonly Dictionary<string, Action<object>> _show = new Dictionary<string, Action<object>>();
        private PropertyDataSourceProvider _provider;
        private INotifyPropertyChanged _observed;
        private bool _committing;

        public object Source { get => GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public CommitMode CommitMode { get; set; }
        public DataFormGroupHeaderStyle GroupHeaderStyle { get; set; }
        public DataFormEditorStyle EditorStyle { get; set; }

        public PropertyDataSourceProvider PropertyDataSourceProvider
        {
            get => _provider;
            set { _provider = value; Build(); }
        }

        public void RegisterEditor(string propertyName, EditorType editorType)
        {
            _registered[propertyName] = editorType;
            Build();
        }

        private void Build()
        {
            if (_observed != null) _observed.PropertyChanged -= SourceChanged;
            _observed = Source as INotifyPropertyChanged;
            if (_observed != null) _observed.PropertyChanged += SourceChanged;
            _show.Clear();
            if (Source == null)
            {
                Content = null;
                return;
            }

            var layout = new StackLayout();
            var properties = Source.GetType().GetProperties()
                .Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && p.GetCustomAttribute<IgnoreAttribute>() == null)
                .OrderBy(p => p.GetCustomAttribute<DisplayOptionsAttribute>()?.Position ?? int.MaxValue);
            foreach (var property in properties)
            {
                var header = new Label { Text = property.GetCustomAttribute<DisplayOptionsAttribute>()?.Header ?? property.Name };
                if (EditorStyle != null) header.TextColor = EditorStyle.HeaderForeground;
                layout.Children.Add(header);
                layout.Children.Add(CreateEditor(property));
            }
            Content = layout;
        }

        private View CreateEditor(PropertyInfo property)
        {
            var type = property.PropertyType;
            var converterType = property.GetCustomAttribute<ConverterAttribute>()?.ConverterType;
            var converter = converterType == null ? null : (IPropertyConverter)Activator.CreateInstance(converterType);
            var hasRegistered = _registered.TryGetValue(property.Name, out var registered);
            var value = property.GetValue(Source);
            View editor;

            if (hasRegistered ? registered == EditorType.PickerEditor : type.IsEnum)
            {
                var key = property.GetCustomAttribute<DataSourceKeyAttribute>()?.Key;
                IList items = key != null ? _provider?.GetSourceForKey(key) : type.IsEnum ? Enum.GetValues(type) : null;
                var raw = (items ?? new object[0]).Cast<object>().ToList();
                var picker = new Picker { ItemsSource = raw.Select(i => (converter?.Convert(i) ?? i)?.ToString()).ToList() };
                _show[property.Name] = v => picker.SelectedIndex = raw.FindIndex(i => Equals(i, v));
                picker.SelectedIndexChanged += (s, e) => { if (picker.SelectedIndex >= 0) Commit(property, raw[picker.SelectedIndex]); };
                editor = picker;
            }
            else if (hasRegistered && registered == EditorType.Multiline)
            {
                var text = new Editor();
                _show[property.Name] = v => text.Text = Show(converter, v);
                text.TextChanged += (s, e) => Commit(property, FromText(property, converter, text.Text));
                editor = text;
            }
            else if (!hasRegistered && type == typeof(bool))
            {
                var toggle = new Switch();
                _show[property.Name] = v => toggle.IsToggled = (bool)v;
                toggle.Toggled += (s, e) => Commit(property, toggle.IsToggled);
                editor = toggle;
            }
            else if (!hasRegistered && type == typeof(DateTime))
            {
                var date = new DatePicker();
                _show[property.Name] = v => date.Date = (DateTime)v;
                date.DateSelected += (s, e) => Commit(property, date.Date);
                editor = date;
            }
            else
            {
                var text = new Entry();
                _show[property.Name] = v => text.Text = Show(converter, v);
                text.TextChanged += (s, e) => Commit(property, FromText(property, converter, text.Text));
                editor = text;
            }

            editor.AutomationId = property.Name;
            Shown(property.Name, value);
            return editor;
        }

        private static string Show(IPropertyConverter converter, object value) => (converter != null ? converter.Convert(value) : value)?.ToString();

        /// <summary>The typed text as the property's type; text that does not parse is not committed.</summary>
        private static object FromText(PropertyInfo property, IPropertyConverter converter, string text)
        {
            if (converter != null) return converter.ConvertBack(text);
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            try
            {
                if (type == typeof(string)) return text;
                if (string.IsNullOrEmpty(text)) return null;
                return type.IsEnum ? Enum.Parse(type, text, true) : Convert.ChangeType(text, type);
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException)
            {
                return null;
            }
        }

        private void Commit(PropertyInfo property, object value)
        {
            if (_committing || (value == null && property.PropertyType.IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null)) return;
            try
            {
                _committing = true;
                property.SetValue(Source, value);
            }
            finally
            {
                _committing = false;
            }
        }

        private void Shown(string name, object value)
        {
            var was = _committing;
            _committing = true;
            try { _show[name](value); }
            finally { _committing = was; }
        }

        private void SourceChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_committing && e.PropertyName != null && _show.ContainsKey(e.PropertyName))
                Shown(e.PropertyName, sender.GetType().GetProperty(e.PropertyName).GetValue(sender));
        }
    }
}

namespace Telerik.XamarinForms.Input.DataForm
{
    /// <summary>Gives a picker editor its items by the property's DataSourceKey.</summary>
    public class PropertyDataSourceProvider
    {
        public virtual IList GetSourceForKey(object key) => null;
    }

    public class DataFormGroupHeaderStyle
    {
        public bool IsCollapsible { get; set; }
        public double Height { get; set; }
        public Thickness Padding { get; set; }
    }

    public class DataFormEditorStyle
    {
        public Color HeaderForeground { get; set; }
    }
}
