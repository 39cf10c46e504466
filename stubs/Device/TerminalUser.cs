// Stand-in for the Android phone's dialogs and the person holding it, at a terminal: what the phone asks is printed
// and answered on the next input line; what it shows outside the app (opened URLs, notifications) is printed.
using System.Globalization;
using Maui.StandIn;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Device;

public class TerminalUser(TextReader input, TextWriter output, bool echo) : IUser
{
    /// <summary>True while waiting for a line: the app is not expected to settle then.</summary>
    public bool Asking { get; private set; }

    public string? ReadLine(string prompt)
    {
        output.Write(prompt);
        Asking = true;
        var line = input.ReadLine();
        Asking = false;
        if (echo || line == null) output.WriteLine(line);
        return line;
    }

    /// <summary>Asks until an answer is taken (answer returns true); false at the end of the input.</summary>
    bool Ask(string question, Func<string, bool> answer)
    {
        output.WriteLine(question);
        while (ReadLine("? ") is { } line)
            if (answer(line.Trim())) return true;
        return false;
    }

    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    public async Task<bool> AlertAsync(string title, string message, string accept, string? cancel)
    {
        await Task.Yield();
        var q = $"[alert] {title}: {message} [{accept}]";
        // With no cancel button the alert is only printed and counts as accepted at once, with no
        // wait for an answer as a phone dialog would have.
        if (cancel == null)
        {
            output.WriteLine(q);
            return true;
        }
        var taken = false;
        Ask($"{q} [{cancel}]", a =>
        {
            taken = Eq(a, accept);
            if (taken || Eq(a, cancel)) return true;
            output.WriteLine($"answer {accept} or {cancel}");
            return false;
        });
        return taken;
    }

    public async Task PopupAsync(Element popup)
    {
        await Task.Yield();
        var text = await UiThread.InvokeAsync(() => Screen.Print(popup));
        Ask("[popup]" + Environment.NewLine + "  " + text.Replace(Environment.NewLine, Environment.NewLine + "  "), a =>
        {
            try
            {
                UiThread.InvokeAsync(() => Screen.Tap(popup, a)).GetAwaiter().GetResult();
                return true;
            }
            catch (ScreenException e)
            {
                output.WriteLine(e.Message);
                return false;
            }
        });
    }

    public async Task<string?> CapturePhotoAsync()
    {
        await Task.Yield();
        string? path = null;
        Ask("[camera] a picture file, or an empty line to cancel", a =>
        {
            if (a == "" || File.Exists(a)) path = a == "" ? null : Path.GetFullPath(a);
            else output.WriteLine($"no file {a}");
            return a == "" || path != null;
        });
        return path;
    }

    public async Task<(bool Cancelled, DateTime? Value)> PickDateTimeAsync(DateTime? initial, DateTime? maxDate)
    {
        await Task.Yield();
        const string format = "dd/MM/yyyy HH:mm";
        (bool, DateTime?) result = (true, null);
        Ask($"[date picker] {initial?.ToString(format) ?? "(none)"}{(maxDate is { } m ? $", up to {m.ToString(format)}" : "")}: {format}, clear or cancel", a =>
        {
            if (Eq(a, "cancel")) return true;
            if (Eq(a, "clear")) result = (false, null);
            else if (!DateTime.TryParseExact(a, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) output.WriteLine($"not a date: {a}");
            else if (d > maxDate) output.WriteLine($"after {maxDate?.ToString(format)}");
            else result = (false, d);
            return !result.Item1;
        });
        return result;
    }

    public async Task<PermissionStatus> RequestPermissionAsync(string permission)
    {
        await Task.Yield();
        var allow = false;
        Ask($"[permission] {permission}: allow or deny", a => (allow = Eq(a, "allow")) || Eq(a, "deny"));
        return allow ? PermissionStatus.Granted : PermissionStatus.Denied;
    }

    public void UrlOpened(string url) => output.WriteLine($"[opened URL] {url}");

    public void NotificationPosted(string title, string body, IDictionary<string, string> extras) =>
        output.WriteLine($"[notification] {title}: {body}");
}
