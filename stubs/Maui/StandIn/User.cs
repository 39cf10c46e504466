// Stand-in for the person holding the phone: everything that asks the person something, or shows them something
// outside the app (an opened URL, a notification), goes through the one replaceable user. The device answers from
// the terminal; tests answer in code.
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Maui.StandIn;

public interface IUser
{
    /// <summary>An alert; cancel is null for a one-button alert. True when the person takes the accept button.</summary>
    Task<bool> AlertAsync(string title, string message, string accept, string? cancel);

    /// <summary>A popup is shown; the person acts on it (taps its button), and the call returns once they have.</summary>
    Task PopupAsync(Element popup);

    /// <summary>The camera: the path of a picture file, or null when the person cancels.</summary>
    Task<string?> CapturePhotoAsync();

    /// <summary>The date and time picker: Cancelled, or the picked value (null when cleared).</summary>
    Task<(bool Cancelled, DateTime? Value)> PickDateTimeAsync(DateTime? initial, DateTime? maxDate);

    Task<PermissionStatus> RequestPermissionAsync(string permission);

    void UrlOpened(string url);

    void NotificationPosted(string title, string body, IDictionary<string, string> extras);
}

public static class User
{
    static IUser? current;

    public static IUser Current
    {
        get => current ?? throw new InvalidOperationException("No user holds the phone: set Maui.StandIn.User.Current.");
        set => current = value;
    }
}
