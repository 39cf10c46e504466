// Stand-in for Microsoft.Maui.Controls' Application, Page, ContentPage and toolbar items. Alerts go to the
// stand-in's user (Maui.StandIn.User), on the UI thread.
using Maui.StandIn;
using Microsoft.Maui.ApplicationModel;
using BP = Microsoft.Maui.Controls.BindableProperty;

namespace Microsoft.Maui.Controls;

public class Application : Element
{
    Page? mainPage;

    public Application() => Current = this;

    public static Application Current { get; set; }

    public Page MainPage
    {
        get => mainPage!;
        set
        {
            SwapChild(this, mainPage, value);
            mainPage = value;
        }
    }

    /// <summary>The stand-in phone is in light mode.</summary>
    public AppTheme RequestedTheme => AppTheme.Light;
}

public class Page : VisualElement
{
    public static readonly BP TitleProperty = BP.Create(nameof(Title), typeof(string), typeof(Page));
    public static readonly BP BackgroundImageSourceProperty = BP.Create(nameof(BackgroundImageSource), typeof(ImageSource), typeof(Page));

    IList<ToolbarItem>? toolbarItems;

    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public ImageSource BackgroundImageSource { get => (ImageSource)GetValue(BackgroundImageSourceProperty); set => SetValue(BackgroundImageSourceProperty, value); }

    public IList<ToolbarItem> ToolbarItems => toolbarItems ??= new AttachedCollection<ToolbarItem>(AddLogicalChild, RemoveLogicalChild);

    public event EventHandler? Appearing;
    public event EventHandler? Disappearing;

    protected virtual void OnAppearing() => Appearing?.Invoke(this, EventArgs.Empty);

    protected virtual void OnDisappearing() => Disappearing?.Invoke(this, EventArgs.Empty);

    internal void SendAppearing() => OnAppearing();

    internal void SendDisappearing() => OnDisappearing();

    /// <summary>False: the page leaves the back button to its container.</summary>
    protected virtual bool OnBackButtonPressed() => false;

    /// <summary>The person presses the phone's back button; true when it was handled.</summary>
    public bool SendBackButtonPressed() => OnBackButtonPressed();

    public Task DisplayAlert(string title, string message, string cancel) => Ask(title, message, cancel, null);

    public Task<bool> DisplayAlert(string title, string message, string accept, string cancel) => Ask(title, message, accept, cancel);

    static Task<bool> Ask(string title, string message, string accept, string? cancel) =>
        UiThread.IsStarted && !UiThread.IsCurrent
            ? UiThread.InvokeAsync(() => User.Current.AlertAsync(title, message, accept, cancel)).Unwrap()
            : User.Current.AlertAsync(title, message, accept, cancel);
}

[ContentProperty(nameof(Content))]
public class ContentPage : Page
{
    public static readonly BP ContentProperty = BP.Create(nameof(Content), typeof(View), typeof(ContentPage), propertyChanged: SwapChild);

    public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
}

public class MenuItem : Element
{
    public static readonly BP TextProperty = BP.Create(nameof(Text), typeof(string), typeof(MenuItem));

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

    public event EventHandler? Clicked;

    /// <summary>The person picks the item from the menu.</summary>
    public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
}

public enum ToolbarItemOrder { Default, Primary, Secondary }

public class ToolbarItem : MenuItem
{
    public ToolbarItemOrder Order { get; set; }
    public int Priority { get; set; }
}
