// Stand-in for Microsoft.Maui.ApplicationModel (Essentials): MainThread on the stand-in UI thread, Browser and
// Launcher (the URL goes to the stand-in's user), Permissions kept in Maui.StandIn.Phone, AppInfo, exceptions.
using System.Reflection;
using Maui.StandIn;

namespace Microsoft.Maui.ApplicationModel;

public enum PermissionStatus { Unknown, Denied, Disabled, Granted, Restricted, Limited }

public class FeatureNotSupportedException(string message) : NotSupportedException(message);

public class PermissionException(string message) : UnauthorizedAccessException(message);

public static class MainThread
{
    public static bool IsMainThread => UiThread.IsCurrent;

    /// <summary>Runs at once on the UI thread, else queues it there.</summary>
    public static void BeginInvokeOnMainThread(Action action)
    {
        if (IsMainThread || !UiThread.IsStarted) action();
        else UiThread.Post(action);
    }

    /// <summary>Runs on the UI thread; the task ends when it has run there.</summary>
    public static Task InvokeOnMainThreadAsync(Action action) => InvokeOnMainThreadAsync(() =>
    {
        action();
        return Task.CompletedTask;
    });

    public static Task InvokeOnMainThreadAsync(Func<Task> funcTask) =>
        IsMainThread || !UiThread.IsStarted ? funcTask() : UiThread.InvokeAsync(funcTask);
}

public interface IBrowser
{
    Task<bool> OpenAsync(string uri);
    Task<bool> OpenAsync(Uri uri);
}

public static class Browser
{
    sealed class Impl : IBrowser
    {
        public Task<bool> OpenAsync(string uri)
        {
            User.Current.UrlOpened(uri);
            return Task.FromResult(true);
        }

        public Task<bool> OpenAsync(Uri uri) => OpenAsync(uri.ToString());
    }

    public static IBrowser Default { get; } = new Impl();
    public static Task OpenAsync(string uri) => Default.OpenAsync(uri);
    public static Task OpenAsync(Uri uri) => Default.OpenAsync(uri);
}

public static class Launcher
{
    public static Task<bool> OpenAsync(string uri) => Browser.Default.OpenAsync(uri);
}

public static class Permissions
{
    public abstract class BasePermission
    {
        internal string Name => GetType().Name;
    }

    public class PostNotifications : BasePermission { }
    public class Camera : BasePermission { }

    public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
        Task.FromResult(Phone.Permissions.GetValueOrDefault(new TPermission().Name, PermissionStatus.Denied));

    /// <summary>Asks the person unless the permission is already granted; the answer is kept.</summary>
    public static async Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
    {
        var name = new TPermission().Name;
        if (Phone.Permissions.GetValueOrDefault(name) == PermissionStatus.Granted) return PermissionStatus.Granted;
        return Phone.Permissions[name] = await User.Current.RequestPermissionAsync(name);
    }
}

public static class AppInfo
{
    /// <summary>The app's version: the informational version of the assembly that holds the Application.</summary>
    public static string VersionString
    {
        get
        {
            var assembly = Microsoft.Maui.Controls.Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly()!;
            var version = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
            return version?.Split('+')[0] ?? assembly.GetName().Version!.ToString();
        }
    }
}
