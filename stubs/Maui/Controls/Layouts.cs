// Stand-in for Microsoft.Maui.Controls layouts: Layout (a list of child views), stacks, Grid with its row and
// column definitions and attached Row/Column/spans, FlexLayout. Arrangement is look-only: values are kept.
using System.Collections;
using Microsoft.Maui.Layouts;
using BP = Microsoft.Maui.Controls.BindableProperty;

namespace Microsoft.Maui.Controls;

[ContentProperty(nameof(Children))]
public abstract class Layout : View, IList<IView>
{
    public static readonly BP PaddingProperty = BP.Create(nameof(Padding), typeof(Thickness), typeof(Layout));

    readonly IList<IView> children;

    protected Layout() => children = new AttachedCollection<IView>(v => AddLogicalChild(v as Element), v => RemoveLogicalChild(v as Element));

    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    public IList<IView> Children => this;

    public IView this[int index] { get => children[index]; set => children[index] = value; }
    public int Count => children.Count;
    public bool IsReadOnly => false;
    public void Add(IView item) => children.Add(item);
    public void Clear() => children.Clear();
    public bool Contains(IView item) => children.Contains(item);
    public void CopyTo(IView[] array, int arrayIndex) => children.CopyTo(array, arrayIndex);
    public IEnumerator<IView> GetEnumerator() => children.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => children.GetEnumerator();
    public int IndexOf(IView item) => children.IndexOf(item);
    public void Insert(int index, IView item) => children.Insert(index, item);
    public bool Remove(IView item) => children.Remove(item);
    public void RemoveAt(int index) => children.RemoveAt(index);

    internal override IEnumerable<Element> VisualChildren() => children.OfType<Element>();
}

public abstract class StackBase : Layout
{
    public static readonly BP SpacingProperty = BP.Create(nameof(Spacing), typeof(double), typeof(StackBase));

    public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }
}

public class StackLayout : StackBase
{
    public static readonly BP OrientationProperty = BP.Create(nameof(Orientation), typeof(StackOrientation), typeof(StackLayout));

    public StackOrientation Orientation { get => (StackOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
}

public class VerticalStackLayout : StackBase { }

public class HorizontalStackLayout : StackBase { }

/// <summary>
/// Unlike MAUI's RowDefinition, which also has a parameterless constructor that leaves Height at
/// Star, this stub needs the height passed in.
/// </summary>
public sealed class RowDefinition(GridLength height)
{
    public GridLength Height { get; set; } = height;
}

/// <summary>
/// Unlike MAUI's ColumnDefinition, which also has a parameterless constructor that leaves Width at
/// Star, this stub needs the width passed in.
/// </summary>
public sealed class ColumnDefinition(GridLength width)
{
    public GridLength Width { get; set; } = width;
}

public sealed class RowDefinitionCollection(params RowDefinition[] definitions) : List<RowDefinition>(definitions);

public sealed class ColumnDefinitionCollection(params ColumnDefinition[] definitions) : List<ColumnDefinition>(definitions);

public class Grid : Layout
{
    public static readonly BP RowProperty = BP.CreateAttached("Row", typeof(int), typeof(Grid), 0);
    public static readonly BP ColumnProperty = BP.CreateAttached("Column", typeof(int), typeof(Grid), 0);
    public static readonly BP RowSpanProperty = BP.CreateAttached("RowSpan", typeof(int), typeof(Grid), 1);
    public static readonly BP ColumnSpanProperty = BP.CreateAttached("ColumnSpan", typeof(int), typeof(Grid), 1);
    public static readonly BP RowDefinitionsProperty = BP.Create(nameof(RowDefinitions), typeof(RowDefinitionCollection), typeof(Grid));
    public static readonly BP ColumnDefinitionsProperty = BP.Create(nameof(ColumnDefinitions), typeof(ColumnDefinitionCollection), typeof(Grid));
    public static readonly BP RowSpacingProperty = BP.Create(nameof(RowSpacing), typeof(double), typeof(Grid));
    public static readonly BP ColumnSpacingProperty = BP.Create(nameof(ColumnSpacing), typeof(double), typeof(Grid));

    public Grid()
    {
        RowDefinitions = new();
        ColumnDefinitions = new();
    }

    public RowDefinitionCollection RowDefinitions { get => (RowDefinitionCollection)GetValue(RowDefinitionsProperty); set => SetValue(RowDefinitionsProperty, value); }
    public ColumnDefinitionCollection ColumnDefinitions { get => (ColumnDefinitionCollection)GetValue(ColumnDefinitionsProperty); set => SetValue(ColumnDefinitionsProperty, value); }
    public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }
    public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }
}

public class FlexLayout : Layout
{
    public static readonly BP WrapProperty = BP.Create(nameof(Wrap), typeof(FlexWrap), typeof(FlexLayout));
    public static readonly BP JustifyContentProperty = BP.Create(nameof(JustifyContent), typeof(FlexJustify), typeof(FlexLayout), FlexJustify.Start);
    public static readonly BP DirectionProperty = BP.Create(nameof(Direction), typeof(FlexDirection), typeof(FlexLayout), FlexDirection.Row);
    public static readonly BP AlignItemsProperty = BP.Create(nameof(AlignItems), typeof(FlexAlignItems), typeof(FlexLayout));
    public static readonly BP AlignContentProperty = BP.Create(nameof(AlignContent), typeof(FlexAlignContent), typeof(FlexLayout));

    public FlexWrap Wrap { get => (FlexWrap)GetValue(WrapProperty); set => SetValue(WrapProperty, value); }
    public FlexJustify JustifyContent { get => (FlexJustify)GetValue(JustifyContentProperty); set => SetValue(JustifyContentProperty, value); }
    public FlexDirection Direction { get => (FlexDirection)GetValue(DirectionProperty); set => SetValue(DirectionProperty, value); }
    public FlexAlignItems AlignItems { get => (FlexAlignItems)GetValue(AlignItemsProperty); set => SetValue(AlignItemsProperty, value); }
    public FlexAlignContent AlignContent { get => (FlexAlignContent)GetValue(AlignContentProperty); set => SetValue(AlignContentProperty, value); }
}
