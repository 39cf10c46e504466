// Stand-in for the Android phone's own state: its data folder (preferences file, app folders), whether it is
// online, and the permissions the person has granted.
using Microsoft.Maui.ApplicationModel;

namespace Maui.StandIn;

public static class Phone
{
    /// <summary>Where the app's preferences file and folders lie; set it before the app starts.</summary>
    public static string DataDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "maui-standin-phone");

    /// <summary>False: Connectivity reports no network.</summary>
    public static bool Online { get; set; } = true;

    /// <summary>Permission statuses by permission name (e.g. "PostNotifications", "Camera"); absent means Denied.</summary>
    public static Dictionary<string, PermissionStatus> Permissions { get; } = new();
}
