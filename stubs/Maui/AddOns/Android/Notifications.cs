// Stand-in for AndroidX.Core.App's NotificationCompat.Builder and NotificationManagerCompat: a posted notification
// reaches the person holding the phone (Maui.StandIn.User) with the extras of the intent it opens, once the
// notification permission is granted (Android 13+ drops it silently otherwise).
using Android.App;
using Android.Content;
using Maui.StandIn;
using Microsoft.Maui.ApplicationModel;

namespace AndroidX.Core.App;

public static class NotificationCompat
{
    public sealed class Builder
    {
        readonly Notification n;

        public Builder(Context context, string channelId) => n = new() { ChannelId = channelId };

        public Builder SetContentTitle(string? title) { n.Title = title; return this; }
        public Builder SetContentText(string? text) { n.Text = text; return this; }
        public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
        public Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }
        public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
        public Builder SetChannelId(string id) { n.ChannelId = id; return this; }
        public Builder SetPriority(int priority) { n.Priority = priority; return this; }
        public Notification Build() => n with { };
    }
}

public sealed class NotificationManagerCompat
{
    NotificationManagerCompat() { }

    public static NotificationManagerCompat From(Context context) => new();

    public void Notify(int id, Notification notification)
    {
        if (Phone.Permissions.GetValueOrDefault(nameof(Permissions.PostNotifications)) == PermissionStatus.Granted)
            User.Current.NotificationPosted(notification.Title ?? "", notification.Text ?? "",
                notification.ContentIntent?.Intent.Extras ?? new Dictionary<string, string>());
    }
}
