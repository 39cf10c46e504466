// Stand-in for Android's Android.App and Android.Content (contexts, intents, pending intents, the service attributes)
// and MAUI's Platform.CurrentActivity: the stand-in phone runs one application with one activity.
namespace Android.Content
{
    public abstract class Context;

    [Flags]
    public enum ActivityFlags { ClearTop = 0x4000000, SingleTop = 0x20000000 }

    public sealed class Intent
    {
        public Intent(Context packageContext, Type type) => Component = type;

        /// <summary>The activity the intent opens.</summary>
        public Type Component { get; }
        public ActivityFlags Flags { get; private set; }
        public IDictionary<string, string> Extras { get; } = new Dictionary<string, string>();

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
    }
}

namespace Android.App
{
    using Android.Content;

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class Activity : Context;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { public bool Exported { get; set; } }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute(string[] actions) : Attribute { public string[] Actions { get; } = actions; }

    [Flags]
    public enum PendingIntentFlags { Immutable = 0x4000000, OneShot = 0x40000000 }

    public enum NotificationPriority { High = 1 }

    public sealed class PendingIntent
    {
        PendingIntent(Intent intent, PendingIntentFlags flags) { Intent = intent; Flags = flags; }
        public Intent Intent { get; }
        public PendingIntentFlags Flags { get; }

        /// <summary>
        /// The context and request code are ignored, while Android uses the request code to tell
        /// otherwise matching pending intents apart.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new(intent, flags);
    }

    public sealed record Notification
    {
        public string? Title { get; set; }
        public string? Text { get; set; }
        public string? ChannelId { get; set; }
        public int SmallIcon { get; set; }
        public int Priority { get; set; }
        public bool AutoCancel { get; set; }
        public PendingIntent? ContentIntent { get; set; }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    public static class Platform
    {
        /// <summary>
        /// This is always the one activity and never null, whereas MAUI gives null while no
        /// activity is current.
        /// </summary>
        public static Android.App.Activity CurrentActivity { get; } = new();
    }
}
