// Stand-in for Maui.NullableDateTimePicker: the calendar popup asks the person holding the phone (Maui.StandIn.User).
namespace Maui.NullableDateTimePicker;

public enum PickerModes { DateTime }

public enum PopupButtons { Ok, Clear, Cancel }

public sealed record PopupResult(PopupButtons ButtonResult, DateTime? NullableDateTime);

public sealed class NullableDateTimePickerOptions
{
    public DateTime? NullableDateTime { get; set; }
    public DateTime? MaxDate { get; set; }
    public PickerModes Mode { get; set; }
    public bool ShowWeekNumbers { get; set; }
    public bool ShowClearButton { get; set; }
    public string? OkButtonText { get; set; }
    public string? ClearButtonText { get; set; }
    public string? CancelButtonText { get; set; }
}

public static class NullableDateTimePicker
{
    public static async Task<PopupResult> OpenCalendarAsync(NullableDateTimePickerOptions options)
    {
        // Only the initial value and the max date are passed on; the mode, week numbers, clear
        // button and button texts are ignored here, though the library's popup uses them.
        var (cancelled, value) = await Maui.StandIn.User.Current.PickDateTimeAsync(options.NullableDateTime, options.MaxDate);
        return cancelled ? new(PopupButtons.Cancel, options.NullableDateTime)
            : value == null ? new(PopupButtons.Clear, null) : new(PopupButtons.Ok, value);
    }
}
