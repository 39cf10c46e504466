// Stand-in for Microsoft.Maui.Controls views: ContentView, Label, Button, ImageButton, Image, BoxView, Frame,
// ActivityIndicator, Entry, SearchBar, CheckBox, Picker, ScrollView, RefreshView, gesture recognizers, TableView.
// Look-only properties keep their value; text, checks, selections, commands and events do their work.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using Microsoft.Maui.Graphics;
using BP = Microsoft.Maui.Controls.BindableProperty;

namespace Microsoft.Maui.Controls;

[ContentProperty(nameof(Content))]
public class ContentView : View
{
    public static readonly BP ContentProperty = BP.Create(nameof(Content), typeof(View), typeof(ContentView), propertyChanged: SwapChild);
    public static readonly BP PaddingProperty = BP.Create(nameof(Padding), typeof(Thickness), typeof(ContentView));

    public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
}

public class Label : View
{
    public static readonly BP TextProperty = BP.Create(nameof(Text), typeof(string), typeof(Label));
    public static readonly BP TextColorProperty = BP.Create(nameof(TextColor), typeof(Color), typeof(Label));
    public static readonly BP FontSizeProperty = BP.Create(nameof(FontSize), typeof(double), typeof(Label), 14.0);
    public static readonly BP FontAttributesProperty = BP.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(Label));
    public static readonly BP TextDecorationsProperty = BP.Create(nameof(TextDecorations), typeof(TextDecorations), typeof(Label));
    public static readonly BP TextTransformProperty = BP.Create(nameof(TextTransform), typeof(TextTransform), typeof(Label), TextTransform.Default);
    public static readonly BP HorizontalTextAlignmentProperty = BP.Create(nameof(HorizontalTextAlignment), typeof(TextAlignment), typeof(Label));
    public static readonly BP VerticalTextAlignmentProperty = BP.Create(nameof(VerticalTextAlignment), typeof(TextAlignment), typeof(Label));
    public static readonly BP PaddingProperty = BP.Create(nameof(Padding), typeof(Thickness), typeof(Label));

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
    public TextDecorations TextDecorations { get => (TextDecorations)GetValue(TextDecorationsProperty); set => SetValue(TextDecorationsProperty, value); }
    public TextTransform TextTransform { get => (TextTransform)GetValue(TextTransformProperty); set => SetValue(TextTransformProperty, value); }
    public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
    public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
}

public class Button : View
{
    public static readonly BP TextProperty = BP.Create(nameof(Text), typeof(string), typeof(Button));
    public static readonly BP TextColorProperty = BP.Create(nameof(TextColor), typeof(Color), typeof(Button));
    public static readonly BP PaddingProperty = BP.Create(nameof(Padding), typeof(Thickness), typeof(Button));
    public static readonly BP CommandProperty = BP.Create(nameof(Command), typeof(ICommand), typeof(Button));

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

    public event EventHandler? Clicked;

    /// <summary>The person taps the button: its command runs, then Clicked is raised.</summary>
    public void SendClicked()
    {
        if (!IsEnabled) return;
        // The command always receives null because this stub's Button has no CommandParameter,
        // whereas MAUI's Button passes its CommandParameter to the command.
        CommandRunner.Execute(Command, null);
        Clicked?.Invoke(this, EventArgs.Empty);
    }
}

public class ImageButton : View
{
    public static readonly BP SourceProperty = BP.Create(nameof(Source), typeof(ImageSource), typeof(ImageButton));
    public static readonly BP PaddingProperty = BP.Create(nameof(Padding), typeof(Thickness), typeof(ImageButton));
    public static readonly BP CommandProperty = BP.Create(nameof(Command), typeof(ICommand), typeof(ImageButton));

    public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

    public event EventHandler? Clicked;

    public void SendClicked()
    {
        if (!IsEnabled) return;
        // As with Button, the command gets null here, whereas MAUI's ImageButton passes its
        // CommandParameter.
        CommandRunner.Execute(Command, null);
        Clicked?.Invoke(this, EventArgs.Empty);
    }
}

public class Image : View
{
    public static readonly BP SourceProperty = BP.Create(nameof(Source), typeof(ImageSource), typeof(Image));
    public static readonly BP AspectProperty = BP.Create(nameof(Aspect), typeof(Aspect), typeof(Image));

    public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
    public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
}

public class BoxView : View
{
    public static readonly BP ColorProperty = BP.Create(nameof(Color), typeof(Color), typeof(BoxView));

    public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
}

public class Frame : ContentView
{
    public static readonly BP CornerRadiusProperty = BP.Create(nameof(CornerRadius), typeof(float), typeof(Frame), -1f);

    public float CornerRadius { get => (float)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
}

public class ActivityIndicator : View
{
    public static readonly BP IsRunningProperty = BP.Create(nameof(IsRunning), typeof(bool), typeof(ActivityIndicator));
    public static readonly BP ColorProperty = BP.Create(nameof(Color), typeof(Color), typeof(ActivityIndicator));

    public bool IsRunning { get => (bool)GetValue(IsRunningProperty); set => SetValue(IsRunningProperty, value); }
    public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
}

/// <summary>
/// These args carry only the new text, whereas MAUI's TextChangedEventArgs also carries
/// OldTextValue.
/// </summary>
public class TextChangedEventArgs(string newTextValue) : EventArgs
{
    public string NewTextValue { get; } = newTextValue;
}

/// <summary>A text field; setting Text raises TextChanged.</summary>
public class InputView : View
{
    public static readonly BP TextProperty = BP.Create(nameof(Text), typeof(string), typeof(InputView), defaultBindingMode: BindingMode.TwoWay,
        propertyChanged: (b, _, n) => ((InputView)b).TextChanged?.Invoke(b, new TextChangedEventArgs((string)n)));
    public static readonly BP PlaceholderProperty = BP.Create(nameof(Placeholder), typeof(string), typeof(InputView));
    public static readonly BP PlaceholderColorProperty = BP.Create(nameof(PlaceholderColor), typeof(Color), typeof(InputView));
    public static readonly BP TextColorProperty = BP.Create(nameof(TextColor), typeof(Color), typeof(InputView));
    public static readonly BP IsReadOnlyProperty = BP.Create(nameof(IsReadOnly), typeof(bool), typeof(InputView));

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
    public Color PlaceholderColor { get => (Color)GetValue(PlaceholderColorProperty); set => SetValue(PlaceholderColorProperty, value); }
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }

    public event EventHandler<TextChangedEventArgs>? TextChanged;
}

public class Entry : InputView
{
    public static readonly BP IsPasswordProperty = BP.Create(nameof(IsPassword), typeof(bool), typeof(Entry));

    public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }

    public event EventHandler? Completed;

    /// <summary>The person presses the keyboard's return key.</summary>
    public void SendCompleted()
    {
        // Only the event is raised here, whereas MAUI's Entry also runs its ReturnCommand with
        // ReturnCommandParameter when completed; this stub has neither property.
        if (IsEnabled) Completed?.Invoke(this, EventArgs.Empty);
    }
}

public class SearchBar : InputView
{
    /// <summary>
    /// Nothing in this stub ever runs SearchCommand, since there is no search-button press to send,
    /// whereas MAUI's SearchBar executes it with SearchCommandParameter when the search button is
    /// pressed.
    /// </summary>
    public static readonly BP SearchCommandProperty = BP.Create(nameof(SearchCommand), typeof(ICommand), typeof(SearchBar));

    public ICommand SearchCommand { get => (ICommand)GetValue(SearchCommandProperty); set => SetValue(SearchCommandProperty, value); }
}

public class CheckedChangedEventArgs(bool value) : EventArgs
{
    public bool Value { get; } = value;
}

public class CheckBox : View
{
    public static readonly BP IsCheckedProperty = BP.Create(nameof(IsChecked), typeof(bool), typeof(CheckBox), false, BindingMode.TwoWay,
        propertyChanged: (b, _, n) => ((CheckBox)b).CheckedChanged?.Invoke(b, new CheckedChangedEventArgs((bool)n)));
    public static readonly BP ColorProperty = BP.Create(nameof(Color), typeof(Color), typeof(CheckBox));

    public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
    public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }

    public event EventHandler<CheckedChangedEventArgs>? CheckedChanged;
}

/// <summary>A choice from ItemsSource: SelectedIndex and SelectedItem follow each other.</summary>
public class Picker : View
{
    public static readonly BP TitleProperty = BP.Create(nameof(Title), typeof(string), typeof(Picker));
    public static readonly BP ItemsSourceProperty = BP.Create(nameof(ItemsSource), typeof(IList), typeof(Picker),
        propertyChanged: (b, _, _) => ((Picker)b).SelectedIndex = ((Picker)b).IndexOf(((Picker)b).SelectedItem));
    /// <summary>
    /// SelectedIndex is not clamped to the list here, so an index outside the items is kept and
    /// SelectedItem becomes null, whereas MAUI coerces SelectedIndex into the range from -1 to the
    /// last item's index.
    /// </summary>
    public static readonly BP SelectedIndexProperty = BP.Create(nameof(SelectedIndex), typeof(int), typeof(Picker), -1, BindingMode.TwoWay,
        propertyChanged: (b, _, _) => ((Picker)b).IndexChanged());
    public static readonly BP SelectedItemProperty = BP.Create(nameof(SelectedItem), typeof(object), typeof(Picker), null, BindingMode.TwoWay,
        propertyChanged: (b, _, n) => ((Picker)b).SelectedIndex = ((Picker)b).IndexOf(n));

    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

    public event EventHandler? SelectedIndexChanged;

    int IndexOf(object? item) => item == null || ItemsSource == null ? -1 : ItemsSource.IndexOf(item);

    void IndexChanged()
    {
        int i = SelectedIndex;
        SelectedItem = ItemsSource != null && i >= 0 && i < ItemsSource.Count ? ItemsSource[i] : null!;
        SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
    }
}

[ContentProperty(nameof(Content))]
public class ScrollView : View
{
    public static readonly BP ContentProperty = BP.Create(nameof(Content), typeof(View), typeof(ScrollView), propertyChanged: SwapChild);

    public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
}

/// <summary>Pull to refresh: IsRefreshing turning true runs Command.</summary>
public class RefreshView : ContentView, IRefreshView
{
    public static readonly BP IsRefreshingProperty = BP.Create(nameof(IsRefreshing), typeof(bool), typeof(RefreshView), false, BindingMode.TwoWay,
        propertyChanged: (b, _, n) =>
        {
            // The command gets null because this stub's RefreshView has no CommandParameter,
            // whereas MAUI's RefreshView passes its CommandParameter when refreshing starts.
            if ((bool)n) CommandRunner.Execute(((RefreshView)b).Command, null);
        });
    public static readonly BP CommandProperty = BP.Create(nameof(Command), typeof(ICommand), typeof(RefreshView));

    public bool IsRefreshing { get => (bool)GetValue(IsRefreshingProperty); set => SetValue(IsRefreshingProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    bool IRefreshView.IsRefreshing { get => IsRefreshing; set => SetLayer(IsRefreshingProperty, value, Layer.Local, fromBinding: false); }
}

public interface IGestureRecognizer { }

public abstract class GestureRecognizer : Element, IGestureRecognizer { }

/// <summary>
/// These args are empty here, whereas MAUI's TappedEventArgs carries the recognizer's
/// CommandParameter as Parameter.
/// </summary>
public class TappedEventArgs : EventArgs;

public sealed class TapGestureRecognizer : GestureRecognizer
{
    public static readonly BP CommandProperty = BP.Create(nameof(Command), typeof(ICommand), typeof(TapGestureRecognizer));
    public static readonly BP CommandParameterProperty = BP.Create(nameof(CommandParameter), typeof(object), typeof(TapGestureRecognizer));
    public static readonly BP NumberOfTapsRequiredProperty = BP.Create(nameof(NumberOfTapsRequired), typeof(int), typeof(TapGestureRecognizer), 1);

    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
    public int NumberOfTapsRequired { get => (int)GetValue(NumberOfTapsRequiredProperty); set => SetValue(NumberOfTapsRequiredProperty, value); }

    public event EventHandler<TappedEventArgs>? Tapped;

    /// <summary>The person taps the view that holds this recognizer.</summary>
    public void SendTapped(View sender)
    {
        CommandRunner.Execute(Command, CommandParameter);
        Tapped?.Invoke(sender, new TappedEventArgs());
    }
}

/// <summary>
/// These args hold only the direction, whereas MAUI's SwipedEventArgs also carries the recognizer's
/// CommandParameter as Parameter.
/// </summary>
public class SwipedEventArgs(SwipeDirection direction) : EventArgs
{
    public SwipeDirection Direction { get; } = direction;
}

public sealed class SwipeGestureRecognizer : GestureRecognizer
{
    public static readonly BP DirectionProperty = BP.Create(nameof(Direction), typeof(SwipeDirection), typeof(SwipeGestureRecognizer));
    public static readonly BP CommandProperty = BP.Create(nameof(Command), typeof(ICommand), typeof(SwipeGestureRecognizer));
    public static readonly BP CommandParameterProperty = BP.Create(nameof(CommandParameter), typeof(object), typeof(SwipeGestureRecognizer));

    public SwipeDirection Direction { get => (SwipeDirection)GetValue(DirectionProperty); set => SetValue(DirectionProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

    public event EventHandler<SwipedEventArgs>? Swiped;

    /// <summary>The person swipes over the view; only the directions this recognizer listens to count.</summary>
    public void SendSwiped(View sender, SwipeDirection direction)
    {
        if ((Direction & direction) == 0) return;
        CommandRunner.Execute(Command, CommandParameter);
        Swiped?.Invoke(sender, new SwipedEventArgs(direction));
    }
}

public enum TableIntent { Menu, Settings, Form, Data }

public abstract class Cell : Element { }

[ContentProperty(nameof(View))]
public class ViewCell : Cell
{
    View? view;

    public View View
    {
        get => view!;
        set
        {
            SwapChild(this, view, value);
            view = value;
        }
    }
}

public sealed class TableSection : ObservableCollection<Cell> { }

public sealed class TableRoot : ObservableCollection<TableSection> { }

/// <summary>A table of sections of cells; its visual children are the cells' views.</summary>
[ContentProperty(nameof(Root))]
public class TableView : View
{
    TableRoot? root;

    public TableIntent Intent { get; set; }
    /// <summary>
    /// HasUnevenRows is a plain property here, so it cannot be bound or set by a style, whereas
    /// MAUI's TableView backs it with a bindable property.
    /// </summary>
    public bool HasUnevenRows { get; set; }

    public TableRoot Root
    {
        get => root!;
        set
        {
            if (root != null) root.CollectionChanged -= Adopt;
            root = value;
            root.CollectionChanged += Adopt;
            Adopt(null, null);
        }
    }

    IEnumerable<Cell> Cells => root?.SelectMany(s => s) ?? [];

    void Adopt(object? sender, NotifyCollectionChangedEventArgs? e)
    {
        foreach (var cell in LogicalChildren.OfType<Cell>().ToArray()) RemoveLogicalChild(cell);
        foreach (var section in root!)
        {
            section.CollectionChanged -= Adopt;
            section.CollectionChanged += Adopt;
        }
        foreach (var cell in Cells) AddLogicalChild(cell);
    }

    internal override IEnumerable<Element> VisualChildren() => Cells.OfType<ViewCell>().Select(c => c.View).Where(v => v != null);
}
