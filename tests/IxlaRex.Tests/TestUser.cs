/*
 * Implements IUser for Device.Phone. Every prompt first yields once, then answers from fields the
 * test sets: queued photos and dates, a permission status and an Accept rule. Everything the phone
 * shows (alert messages, popups, opened URLs, notifications) is appended to a list the test
 * asserts on.
 */
using Maui.StandIn;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace IxlaRex.Tests;

/// <summary>The person holding the phone in a test: answers from what the test sets, records what the phone shows.</summary>
public sealed class TestUser : IUser
{
    public readonly List<string> Alerts = [];
    public readonly List<string> Urls = [];
    public readonly List<(string Title, string Body, IDictionary<string, string> Extras)> Notifications = [];
    public readonly List<string> Popups = [];
    /// <summary>The button taken on a two-button alert, by its message (default: the cancel button).</summary>
    public Func<string, bool> Accept = _ => false;
    public readonly Queue<string?> Photos = [];
    public readonly Queue<(bool Cancelled, DateTime? Value)> Dates = [];
    public PermissionStatus Permission = PermissionStatus.Granted;

    public async Task<bool> AlertAsync(string title, string message, string accept, string? cancel)
    {
        await Task.Yield();
        Alerts.Add(message);
        // A one-button alert (cancel null) always returns true; a two-button one asks Accept with
        // the message.
        return cancel == null || Accept(message);
    }

    public async Task PopupAsync(Element popup)
    {
        await Task.Yield();
        Popups.Add(Device.Screen.Print(popup));
        // Records the popup's printed text, then taps its Ok so the code awaiting it goes on.
        Device.Screen.Tap(popup, "Ok");
    }

    public async Task<string?> CapturePhotoAsync()
    {
        await Task.Yield();
        // An empty queue gives null, which the app takes as a capture with no photo.
        return Photos.Count > 0 ? Photos.Dequeue() : null;
    }

    public async Task<(bool Cancelled, DateTime? Value)> PickDateTimeAsync(DateTime? initial, DateTime? maxDate)
    {
        await Task.Yield();
        // An empty queue answers as cancelled, with no value.
        return Dates.Count > 0 ? Dates.Dequeue() : (true, null);
    }

    public async Task<PermissionStatus> RequestPermissionAsync(string permission)
    {
        await Task.Yield();
        return Permission;
    }

    public void UrlOpened(string url) => Urls.Add(url);

    public void NotificationPosted(string title, string body, IDictionary<string, string> extras) => Notifications.Add((title, body, extras));
}
