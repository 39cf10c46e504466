// Stand-in for Microsoft.Maui.Controls' CollectionView and DataTemplate: one view per item (or group header and
// items) made from the templates with the item as BindingContext, kept in step with INotifyCollectionChanged on
// the UI thread; the EmptyView when there are none; single selection with its event and command.
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Maui.StandIn;
using BP = Microsoft.Maui.Controls.BindableProperty;

namespace Microsoft.Maui.Controls;

public class DataTemplate
{
    public DataTemplate(Type type) : this(() => Activator.CreateInstance(type)!) => Type = type;

    public DataTemplate(Func<object> loadTemplate) => load = loadTemplate;

    readonly Func<object> load;

    internal Type? Type { get; }

    public object CreateContent() => load();
}

public enum ItemsLayoutOrientation { Vertical, Horizontal }
public enum SelectionMode { None, Single, Multiple }
public enum ItemSizingStrategy { MeasureAllItems, MeasureFirstItem }

public interface IItemsLayout { }

public class GridItemsLayout(ItemsLayoutOrientation orientation) : IItemsLayout
{
    public GridItemsLayout() : this(ItemsLayoutOrientation.Vertical) { }
    public ItemsLayoutOrientation Orientation { get; set; } = orientation;
}

/// <summary>
/// These carry no previous or current selection, unlike MAUI's, which list both.
/// </summary>
public class SelectionChangedEventArgs : EventArgs;

public class CollectionView : View
{
    public static readonly BP ItemsSourceProperty = BP.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CollectionView),
        propertyChanged: (b, o, n) => ((CollectionView)b).SourceChanged(o, n));
    public static readonly BP ItemTemplateProperty = BP.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CollectionView),
        propertyChanged: (b, _, _) => ((CollectionView)b).Rebuild());
    public static readonly BP GroupHeaderTemplateProperty = BP.Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), typeof(CollectionView),
        propertyChanged: (b, _, _) => ((CollectionView)b).Rebuild());
    public static readonly BP IsGroupedProperty = BP.Create(nameof(IsGrouped), typeof(bool), typeof(CollectionView),
        propertyChanged: (b, _, _) => ((CollectionView)b).Rebuild());
    public static readonly BP EmptyViewProperty = BP.Create(nameof(EmptyView), typeof(object), typeof(CollectionView), propertyChanged: SwapChild);
    public static readonly BP ItemsLayoutProperty = BP.Create(nameof(ItemsLayout), typeof(IItemsLayout), typeof(CollectionView));
    public static readonly BP ItemSizingStrategyProperty = BP.Create(nameof(ItemSizingStrategy), typeof(ItemSizingStrategy), typeof(CollectionView));
    /// <summary>
    /// This is only stored: nothing here raises a RemainingItemsThresholdReached event, which MAUI
    /// raises when scrolling comes near the end of the items.
    /// </summary>
    public static readonly BP RemainingItemsThresholdProperty = BP.Create(nameof(RemainingItemsThreshold), typeof(int), typeof(CollectionView), -1);
    public static readonly BP SelectionModeProperty = BP.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(CollectionView));
    public static readonly BP SelectedItemProperty = BP.Create(nameof(SelectedItem), typeof(object), typeof(CollectionView), null, BindingMode.TwoWay,
        propertyChanged: (b, _, _) => ((CollectionView)b).SelectionMoved());
    public static readonly BP SelectionChangedCommandProperty = BP.Create(nameof(SelectionChangedCommand), typeof(ICommand), typeof(CollectionView));

    readonly List<(object Item, bool Header, Element View)> realized = new();

    public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
    public bool IsGrouped { get => (bool)GetValue(IsGroupedProperty); set => SetValue(IsGroupedProperty, value); }
    public object EmptyView { get => GetValue(EmptyViewProperty); set => SetValue(EmptyViewProperty, value); }
    public IItemsLayout ItemsLayout { get => (IItemsLayout)GetValue(ItemsLayoutProperty); set => SetValue(ItemsLayoutProperty, value); }
    public ItemSizingStrategy ItemSizingStrategy { get => (ItemSizingStrategy)GetValue(ItemSizingStrategyProperty); set => SetValue(ItemSizingStrategyProperty, value); }
    public int RemainingItemsThreshold { get => (int)GetValue(RemainingItemsThresholdProperty); set => SetValue(RemainingItemsThresholdProperty, value); }
    public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public ICommand SelectionChangedCommand { get => (ICommand)GetValue(SelectionChangedCommandProperty); set => SetValue(SelectionChangedCommandProperty, value); }

    public event EventHandler<SelectionChangedEventArgs>? SelectionChanged;

    void SourceChanged(object? old, object? source)
    {
        if (old is INotifyCollectionChanged o) o.CollectionChanged -= OnCollectionChanged;
        if (source is INotifyCollectionChanged n) n.CollectionChanged += OnCollectionChanged;
        Sync();
    }

    void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => Sync();

    void Rebuild()
    {
        foreach (var r in realized) RemoveLogicalChild(r.View);
        realized.Clear();
        Sync();
    }

    IEnumerable<(object Item, bool Header)> Wanted()
    {
        foreach (var item in ItemsSource ?? Array.Empty<object>())
        {
            if (!IsGrouped)
            {
                yield return (item, false);
                continue;
            }
            yield return (item, true);
            foreach (var child in (IEnumerable)item) yield return (child, false);
        }
    }

    /// <summary>Brings the item views in line with the source: kept views stay, new items get new views.</summary>
    void Sync()
    {
        if (UiThread.IsStarted && !UiThread.IsCurrent)
        {
            UiThread.Post(Sync);
            return;
        }
        List<(object Item, bool Header)> wanted;
        try { wanted = Wanted().ToList(); }
        catch (InvalidOperationException) when (UiThread.IsStarted)
        {
            UiThread.Post(Sync);
            return;
        }
        var old = realized.ToList();
        realized.Clear();
        foreach (var (item, header) in wanted)
        {
            int i = old.FindIndex(r => r.Header == header && Equals(r.Item, item));
            if (i >= 0)
            {
                realized.Add(old[i]);
                old.RemoveAt(i);
                continue;
            }
            var template = header ? GroupHeaderTemplate : ItemTemplate;
            var view = template?.CreateContent() as Element ?? new Label { Text = item?.ToString()! };
            view.BindingContext = item!;
            realized.Add((item!, header, view));
            AddLogicalChild(view);
        }
        foreach (var r in old) RemoveLogicalChild(r.View);
    }

    void SelectionMoved()
    {
        SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        // Passes null as the parameter, whereas MAUI passes SelectionChangedCommandParameter.
        CommandRunner.Execute(SelectionChangedCommand, null);
    }

    /// <summary>The item views (group headers first in their group), or the EmptyView when there are no items.</summary>
    internal override IEnumerable<Element> VisualChildren() =>
        realized.Count > 0 ? realized.Select(r => r.View) : EmptyView is View empty ? [empty] : [];
}
