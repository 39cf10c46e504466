// Stand-in for CommunityToolkit.Maui: Popup (shown to the person holding the phone, closed by its own buttons),
// IconTintColorBehavior, the IsStringNotNullOrEmpty and InvertedBool converters, and UseMauiCommunityToolkit.
using System.Globalization;
using Maui.StandIn;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui
{
    public static class AppBuilderExtensions
    {
        /// <summary>The toolkit needs no platform handlers here; the builder is returned for chaining.</summary>
        public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
    }
}

namespace CommunityToolkit.Maui.Views
{
    public class Popup : ContentView
    {
        TaskCompletionSource<object?>? shown;

        public bool CanBeDismissedByTappingOutsideOfPopup { get; set; } = true;

        internal Task<object?> Open() => (shown = new(TaskCreationOptions.RunContinuationsAsynchronously)).Task;

        /// <summary>Closes the popup: the pending ShowPopupAsync returns the result.</summary>
        public Task CloseAsync(object? result = null, CancellationToken token = default)
        {
            token.ThrowIfCancellationRequested();
            if (shown?.TrySetResult(result) != true) throw new InvalidOperationException("The popup is not shown.");
            return Task.CompletedTask;
        }
    }

    public static class PopupExtensions
    {
        public static async void ShowPopup(this Page page, Popup popup) => await page.ShowPopupAsync(popup);

        /// <summary>Shows the popup to the person; returns its result once it is closed (a tap outside closes it with null).</summary>
        public static async Task<object?> ShowPopupAsync(this Page page, Popup popup, CancellationToken token = default)
        {
            var closed = popup.Open();
            await (UiThread.IsStarted ? UiThread.InvokeAsync(() => User.Current.PopupAsync(popup)) : User.Current.PopupAsync(popup));
            if (!closed.IsCompleted)
                await (popup.CanBeDismissedByTappingOutsideOfPopup ? popup.CloseAsync(null, token)
                    : throw new InvalidOperationException("The popup was left open, and only its buttons close it."));
            return await closed;
        }
    }
}

namespace CommunityToolkit.Maui.Behaviors
{
    /// <summary>Look-only: the tint is kept.</summary>
    public class IconTintColorBehavior : Behavior<View>
    {
        public Color TintColor { get; set; }
    }
}

namespace CommunityToolkit.Maui.Converters
{
    public class IsStringNotNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is string { Length: > 0 };

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("IsStringNotNullOrEmptyConverter converts one way.");
    }

    public class InvertedBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;
    }
}
