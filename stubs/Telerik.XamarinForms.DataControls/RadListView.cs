// Stand-in for Telerik UI for Xamarin's RadListView: shows ItemsSource through ItemTemplate, grouped
// by GroupDescriptors under GroupHeaderTemplate, and raises the list's events. The gesture methods
// (TapItem, SwipeItem, ScrollToEnd, PullToRefresh) are where the phone's touch comes in.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataControls
{
    public class RadListView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadListView), null, propertyChanged: (b, o, n) => ((RadListView)b).Observe(o, n));
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RadListView), null, propertyChanged: (b, o, n) => ((RadListView)b).Render());
        public static readonly BindableProperty GroupHeaderTemplateProperty =
            BindableProperty.Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), typeof(RadListView), null, propertyChanged: (b, o, n) => ((RadListView)b).Render());
        public static readonly BindableProperty ItemSwipeContentTemplateProperty =
            BindableProperty.Create(nameof(ItemSwipeContentTemplate), typeof(DataTemplate), typeof(RadListView));
        public static readonly BindableProperty IsItemSwipeEnabledProperty =
            BindableProperty.Create(nameof(IsItemSwipeEnabled), typeof(bool), typeof(RadListView), false);
        public static readonly BindableProperty IsLoadOnDemandEnabledProperty =
            BindableProperty.Create(nameof(IsLoadOnDemandEnabled), typeof(bool), typeof(RadListView), false);
        public static readonly BindableProperty IsLoadOnDemandActiveProperty =
            BindableProperty.Create(nameof(IsLoadOnDemandActive), typeof(bool), typeof(RadListView), false);
        public static readonly BindableProperty IsPullToRefreshEnabledProperty =
            BindableProperty.Create(nameof(IsPullToRefreshEnabled), typeof(bool), typeof(RadListView), false);
        public static readonly BindableProperty SelectionModeProperty =
            BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(RadListView), SelectionMode.Single);

        public RadListView()
        {
            GroupDescriptors.CollectionChanged += (s, e) => Render();
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
        public DataTemplate ItemSwipeContentTemplate { get => (DataTemplate)GetValue(ItemSwipeContentTemplateProperty); set => SetValue(ItemSwipeContentTemplateProperty, value); }
        public bool IsItemSwipeEnabled { get => (bool)GetValue(IsItemSwipeEnabledProperty); set => SetValue(IsItemSwipeEnabledProperty, value); }
        public bool IsLoadOnDemandEnabled { get => (bool)GetValue(IsLoadOnDemandEnabledProperty); set => SetValue(IsLoadOnDemandEnabledProperty, value); }
        public bool IsLoadOnDemandActive { get => (bool)GetValue(IsLoadOnDemandActiveProperty); set => SetValue(IsLoadOnDemandActiveProperty, value); }
        public bool IsPullToRefreshEnabled { get => (bool)GetValue(IsPullToRefreshEnabledProperty); set => SetValue(IsPullToRefreshEnabledProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public ObservableCollection<PropertyGroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<PropertyGroupDescriptor>();

        /// <summary>True while a pull-to-refresh has not been ended with EndRefresh.</summary>
        public bool IsRefreshing { get; private set; }

        public event EventHandler<ItemTapEventArgs> ItemTapped;
        public event EventHandler<PullToRefreshRequestedEventArgs> RefreshRequested;
        public event EventHandler LoadOnDemand;
        public event EventHandler<ItemSwipeCompletedEventArgs> ItemSwipeCompleted;

        public void EndRefresh(bool animate) => IsRefreshing = false;

        /// <summary>
        /// Does nothing here, and ItemSwipeContentTemplate is never built; Telerik's list shows
        /// that template beside a swiped row and this call closes it.
        /// </summary>
        public void EndItemSwipe(bool animate)
        {
        }

        /// <summary>
        /// Only the event is raised: this stub keeps no selected item, unlike Telerik's list, which
        /// also selects the tapped row when SelectionMode is Single.
        /// </summary>
        public void TapItem(object item) => ItemTapped?.Invoke(this, new ItemTapEventArgs(item));

        public void SwipeItem(object item, double offset)
        {
            if (IsItemSwipeEnabled) ItemSwipeCompleted?.Invoke(this, new ItemSwipeCompletedEventArgs(item, offset));
        }

        /// <summary>Scrolling to the last row asks for more when load on demand is on.</summary>
        public void ScrollToEnd()
        {
            if (!IsLoadOnDemandEnabled) return;
            IsLoadOnDemandActive = true;
            LoadOnDemand?.Invoke(this, EventArgs.Empty);
        }

        public void PullToRefresh()
        {
            if (!IsPullToRefreshEnabled) return;
            IsRefreshing = true;
            RefreshRequested?.Invoke(this, new PullToRefreshRequestedEventArgs());
        }

        private void Observe(object oldSource, object newSource)
        {
            if (oldSource is INotifyCollectionChanged o) o.CollectionChanged -= SourceChanged;
            if (newSource is INotifyCollectionChanged n) n.CollectionChanged += SourceChanged;
            Render();
        }

        /// <summary>
        /// Any change to the source rebuilds every row, and all rows are built at once, whereas
        /// Telerik's list creates rows as they scroll into view.
        /// </summary>
        private void SourceChanged(object sender, NotifyCollectionChangedEventArgs e) => Render();

        /// <summary>Rows in order, each group's header before its first row.</summary>
        private void Render()
        {
            var rows = new StackLayout();
            var items = ItemsSource?.Cast<object>().ToList() ?? new System.Collections.Generic.List<object>();
            // Only the first descriptor groups the rows, whereas Telerik's list nests one group
            // level for each descriptor.
            var descriptor = GroupDescriptors.FirstOrDefault();
            foreach (var group in items.GroupBy(i => descriptor?.KeyOf(i)))
            {
                if (descriptor != null && GroupHeaderTemplate != null) rows.Children.Add(Create(GroupHeaderTemplate, group.Key));
                foreach (var item in group)
                    if (ItemTemplate != null) rows.Children.Add(Create(ItemTemplate, item));
            }
            Content = rows;
        }

        private static View Create(DataTemplate template, object context)
        {
            var content = template.CreateContent();
            // The row's own views bind against the wrapper's context, as they would against a cell's.
            return new ContentView { BindingContext = context, Content = content is ViewCell cell ? cell.View : (View)content };
        }
    }

    public enum SelectionMode { None, Single }
}

namespace Telerik.XamarinForms.DataControls.ListView
{
    public class ListViewTemplateCell : ViewCell
    {
    }

    /// <summary>Groups rows by the value at PropertyName (a dotted path is followed).</summary>
    public class PropertyGroupDescriptor
    {
        public string PropertyName { get; set; }

        internal object KeyOf(object item) =>
            PropertyName.Split('.').Aggregate(item, (o, name) => o?.GetType().GetProperty(name)?.GetValue(o));
    }

    public class ItemTapEventArgs : EventArgs
    {
        public ItemTapEventArgs(object item) { Item = item; }
        public object Item { get; }
    }

    public class ItemSwipeCompletedEventArgs : EventArgs
    {
        public ItemSwipeCompletedEventArgs(object item, double offset) { Item = item; Offset = offset; }
        public object Item { get; }
        public double Offset { get; }
    }

    public class PullToRefreshRequestedEventArgs : EventArgs
    {
    }
}
