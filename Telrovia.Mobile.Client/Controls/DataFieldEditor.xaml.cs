/*
 * A Xamarin.Forms content view for editing one text field with a title label, shown either beside
 * the editor in a label column or stacked above it. Bindable property callbacks push values into
 * the XAML-named child controls, and the editor's TextChanged handler writes typed text back into
 * Value, which binds two-way. UpdateDisplay picks the layout using the width stored in _width, and
 * it runs when LayoutFormat or IsCodeEditor changes and on every OnMeasure call. Exceptions in
 * constructors, callbacks and handlers are passed to Util.Log instead of propagating.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Controls {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataFieldEditor : ContentView {
        /// <summary>
        /// Width constraint from the latest OnMeasure call; it stays 0 until the first measure, so
        /// Auto layout starts in the horizontal form.
        /// </summary>
        private double _width;

        public DataFieldEditor() {
            try {
                InitializeComponent();
                LayoutFormat = LayoutFormatType.Auto;
            } catch (Exception ex) {
                Util.Log(ex);
            }
        }

        private static Util Util {
            get { return Telrovia.Mobile.Client.Util.Current; }
        }

        public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(DataFieldEditor), null, BindingMode.OneWay, null, (bindable, oldValue, newValue) => {
            try {
                var editor = bindable as DataFieldEditor;
                var text = newValue as string;
                if (editor == null) {
                    return;
                }
                // Both labels get the title because UpdateDisplay only makes one visible at a
                // time; comparing first skips redundant assignments.
                if (editor.FieldLabelHoriz.Text != text) {
                    editor.FieldLabelHoriz.Text = text;
                }
                if (editor.FieldLabelVert.Text != text) {
                    editor.FieldLabelVert.Text = text;
                }
            } catch (Exception ex) {
                Util.Log(ex);
            }
        });

        public string Title {
            get { return GetValue(TitleProperty) as string; }
            set { SetValue(TitleProperty, value); }
        }

        public static readonly BindableProperty ValueProperty = BindableProperty.Create("Value", typeof(string), typeof(DataFieldEditor), null, BindingMode.TwoWay, null, (bindable, oldValue, newValue) => {
            try {
                var editor = bindable as DataFieldEditor;
                var text = newValue as string;
                if (editor == null) {
                    return;
                }
                // This check stops a feedback loop: typing raises TextChanged, which sets Value,
                // and this callback would otherwise write the same text back into the editor.
                if (editor.DataEditor.Text != text) {
                    editor.DataEditor.Text = text;
                }
            } catch (Exception ex) {
                Util.Log(ex);
            }
        });

        public string Value {
            get { return GetValue(ValueProperty) as string; }
            set { SetValue(ValueProperty, value); }
        }

        public static readonly BindableProperty EditorHeightProperty = BindableProperty.Create("EditorHeight", typeof(double), typeof(DataFieldEditor), 75d, BindingMode.OneWay, null, (bindable, oldValue, newValue) => {
            try {
                var editor = bindable as DataFieldEditor;
                if (editor == null || newValue == null) {
                    return;
                }
                // The 0.1 tolerance ignores tiny floating-point differences; for example, a
                // current request of 75.05 and a new value of 75 leaves the height unchanged.
                if (Math.Abs(editor.DataEditor.HeightRequest - (double)newValue) > 0.1) {
                    editor.DataEditor.HeightRequest = (double)newValue;
                }
            } catch (Exception ex) {
                Util.Log(ex);
            }
        });

        public double EditorHeight {
            get { return (double)GetValue(EditorHeightProperty); }
            set { SetValue(EditorHeightProperty, value); }
        }

        /// <summary>
        /// Copies the typed text into Value; because Value binds two-way by default, the text
        /// reaches the bound source.
        /// </summary>
        private void DataEditor_OnTextChanged(object sender, TextChangedEventArgs e) {
            Value = e.NewTextValue;
        }

        public static readonly BindableProperty LayoutFormatProperty = BindableProperty.Create("LayoutFormat", typeof(LayoutFormatType), typeof(DataFieldEditor), LayoutFormatType.Auto, BindingMode.OneWay, null, (bindable, oldValue, newValue) => {
            try {
                var editor = bindable as DataFieldEditor;
                if (editor == null) {
                    return;
                }
                editor.UpdateDisplay();
            } catch (Exception ex) {
                Util.Log(ex);
            }
        });

        public LayoutFormatType LayoutFormat {
            get { return (LayoutFormatType)GetValue(LayoutFormatProperty); }
            set { SetValue(LayoutFormatProperty, value); }
        }

        public static readonly BindableProperty IsCodeEditorProperty = BindableProperty.Create("IsCodeEditor", typeof(bool), typeof(DataFieldEditor), false, BindingMode.OneWay, null, CodeEditorChanged);

        private static void CodeEditorChanged(BindableObject bindable, object oldValue, object newValue) {
            try {
                var editor = bindable as DataFieldEditor;
                if (editor == null) {
                    return;
                }
                bool isCodeEditor = (bool)newValue;
                object style;
                // Looks up "CodeEditor" or "DefaultEditor" in application resources. If the key is
                // missing, null, or not exactly a Style, the change is ignored, so height and
                // layout are not refreshed either.
                if (!Application.Current.Resources.TryGetValue(isCodeEditor ? "CodeEditor" : "DefaultEditor", out style) || style == null || style.GetType() != typeof(Style)) {
                    return;
                }
                editor.DataEditor.Style = (Style)style;
                // Set after the style so the bindable height takes precedence over any
                // HeightRequest the style supplies.
                editor.DataEditor.HeightRequest = editor.EditorHeight;
                editor.UpdateDisplay();
            } catch (Exception ex) {
                Util.Log(ex);
            }
        }

        public bool IsCodeEditor {
            get { return (bool)GetValue(IsCodeEditorProperty); }
            set { SetValue(IsCodeEditorProperty, value); }
        }

        private void UpdateDisplay() {
            try {
                // && binds tighter than ||, so the stacked layout is used when the format is
                // Veritical, or when it is Auto and the width is known and under 500. For example,
                // Auto with width 320 stacks; Auto with width 600, 0 or infinity stays horizontal.
                if (LayoutFormat == LayoutFormatType.Auto && _width > 0d && _width < 500d || LayoutFormat == LayoutFormatType.Veritical) {
                    FieldLabelHoriz.IsVisible = false;
                    FieldLabelVert.IsVisible = true;
                    // A zero-width label column hides the side-label space entirely.
                    ColLabel.Width = new GridLength(0d);
                    MainGrid.Margin = new Thickness(0d);
                } else {
                    FieldLabelHoriz.IsVisible = true;
                    FieldLabelVert.IsVisible = false;
                    // Gives the side label a fixed 100-unit column.
                    ColLabel.Width = new GridLength(100d);
                    MainGrid.Margin = new Thickness(6d, 5d, 5d, 5d);
                }
            } catch (Exception ex) {
                Util.Log(ex);
            }
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint) {
            try {
                // The width is stored before the base measure so the layout switch matches the
                // current constraint. The base call sits outside the try, so a measurement is
                // returned even if the update fails.
                _width = widthConstraint;
                UpdateDisplay();
            } catch (Exception ex) {
                Util.Log(ex);
            }
            return base.OnMeasure(widthConstraint, heightConstraint);
        }
    }
}
