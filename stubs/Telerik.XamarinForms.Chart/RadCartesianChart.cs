// Stand-in for Telerik UI for Xamarin's RadCartesianChart: keeps its axes and series, hands its
// BindingContext on to them, and each series keeps its ItemsSource; nothing is drawn.
using System.Collections;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Chart
{
    public class RadCartesianChart : View
    {
        public RadCartesianChart()
        {
            Series.CollectionChanged += (s, e) => OnBindingContextChanged();
        }

        public Axis HorizontalAxis { get; set; }
        public Axis VerticalAxis { get; set; }
        public ObservableCollection<CartesianSeries> Series { get; } = new ObservableCollection<CartesianSeries>();

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var series in Series) SetInheritedBindingContext(series, BindingContext);
        }
    }

    public abstract class Axis : BindableObject
    {
        public static readonly BindableProperty LabelFontSizeProperty = BindableProperty.Create(nameof(LabelFontSize), typeof(double), typeof(Axis), 12d);
        public double LabelFontSize { get => (double)GetValue(LabelFontSizeProperty); set => SetValue(LabelFontSizeProperty, value); }
    }

    public class NumericalAxis : Axis
    {
        public double Minimum { get; set; }
    }

    public enum AxisLabelFitMode { MultiLine }

    public class CategoricalAxis : Axis
    {
        public AxisLabelFitMode LabelFitMode { get; set; }
    }

    public abstract class CartesianSeries : BindableObject
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CartesianSeries));
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    }

    /// <summary>Bars whose category and value are read from the named properties of each item.</summary>
    public class BarSeries : CartesianSeries
    {
        public string CategoryBinding { get; set; }
        public string ValueBinding { get; set; }
    }
}
