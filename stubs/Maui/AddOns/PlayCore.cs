// Stand-in for Play Core in-app updates (Xamarin.Google.Android.Play.Core.AppUpdate, Android.Gms.Tasks) and
// Maui.Android.InAppUpdates' success listener. The stand-in phone has no Play Store, so no update is ever available.
namespace Android.Gms.Tasks
{
    public interface IOnSuccessListener
    {
        void OnSuccess(object result);
    }

    public sealed class GmsTask(object result)
    {
        public GmsTask AddOnSuccessListener(IOnSuccessListener listener)
        {
            // The listener runs at once on the calling thread, whereas a Play Services task calls
            // it later, once the task completes.
            listener.OnSuccess(result);
            return this;
        }
    }
}

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
    public enum UpdateAvailability { UpdateNotAvailable = 1, UpdateAvailable = 2 }

    public sealed class AppUpdateInfo(UpdateAvailability availability)
    {
        public UpdateAvailability UpdateAvailability { get; } = availability;
    }

    public sealed class AppUpdateManager
    {
        internal AppUpdateManager() { }

        public global::Android.Gms.Tasks.GmsTask GetAppUpdateInfo() => new(new AppUpdateInfo(UpdateAvailability.UpdateNotAvailable));
    }

    public static class AppUpdateManagerFactory
    {
        public static AppUpdateManager Create(global::Android.Content.Context context) => new();
    }
}

namespace Maui.Android.InAppUpdates.Internal
{
    using Xamarin.Google.Android.Play.Core.AppUpdate;

    public sealed class AppUpdateSuccessListener : global::Android.Gms.Tasks.IOnSuccessListener
    {
        readonly int requestCode;

        public AppUpdateSuccessListener(AppUpdateManager appUpdateManager, global::Android.App.Activity activity, int updateRequestCode) =>
            requestCode = updateRequestCode;

        public void OnSuccess(object result)
        {
            if (((AppUpdateInfo)result).UpdateAvailability == UpdateAvailability.UpdateAvailable)
                throw new NotSupportedException($"No Play Store on the stand-in phone to run update flow {requestCode}.");
        }
    }
}
