/*
 * Receives Firebase Cloud Messaging events on Android, keeps the latest device token in
 * Preferences, and turns each incoming message into a local notification that opens MainActivity.
 * Messages with a notification payload use its title and body and copy their data entries into the
 * launch intent as extras. Data-only messages take the title and body from the data dictionary
 * instead. After each message, the stored token is passed to GFService on a background task to
 * update the notification history.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using Firebase.Messaging;
using IxlaRex.Services;

namespace IxlaRex.Platforms.Android.Services;

[Service(Exported = true)]
[IntentFilter([ "com.google.firebase.MESSAGING_EVENT" ])]
public class FirebaseService : FirebaseMessagingService
{
    /// <summary>
    /// OnNewToken writes this Preferences key and OnMessageReceived reads it. When no token has
    /// been stored yet, the read falls back to an empty string.
    /// </summary>
    public const string TOKEN_KEY = "DeviceToken";

    public FirebaseService(){}

    public override void OnNewToken(string token)
    {
        base.OnNewToken(token);
        if(Preferences.ContainsKey(TOKEN_KEY)) Preferences.Remove(TOKEN_KEY);
        Preferences.Set(TOKEN_KEY, token);
    }
    
    public override void OnMessageReceived(RemoteMessage message)
    {
        base.OnMessageReceived(message);
        if (message == null) return;
        if (message.GetNotification() == null) SendNotification(message.Data);
        else SendNotification(message.GetNotification()?.Body, message.GetNotification()?.Title, message.Data);
        Task.Run(() => new GFService().ActualizarHistorialNotificaciones(Preferences.Get(TOKEN_KEY, string.Empty)));
    }

    private void SendNotification(IDictionary<string, string> data)
    {
        // A data-only message with fewer than two entries produces no notification. With two or
        // more entries, the "title" and "body" values are read by key.
        if(data.Keys.Count < 2) return;
        var title = data["title"];
        var body = data["body"];
        var intent = new Intent(this, typeof(MainActivity));
        intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
        // Both helpers use MainActivity.NotificationID as the request code and as the notification
        // id. A new notification therefore replaces the previous one rather than stacking.
        var pendingIntent = PendingIntent.GetActivity(this, MainActivity.NotificationID, intent, PendingIntentFlags.OneShot | PendingIntentFlags.Immutable);

        var notificationBuilder = new NotificationCompat.Builder(this, MainActivity.CHANNEL_ID)
            .SetContentTitle(title)
            .SetSmallIcon(Resource.Drawable.logo)
            .SetContentText(body)
            .SetAutoCancel(true)
            .SetContentIntent(pendingIntent)
            .SetChannelId(MainActivity.CHANNEL_ID)
            .SetPriority((int)NotificationPriority.High);

        var notificationManagerCompat = NotificationManagerCompat.From(this);
        try
        {
            notificationManagerCompat.Notify(MainActivity.NotificationID, notificationBuilder.Build());
        }
        catch (Exception)
        {
        }
    }
    
    private void SendNotification(string messageBody, string title, IDictionary<string, string> data) 
    {
        var intent = new Intent(this, typeof(MainActivity));
        intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
        foreach (var key in data.Keys)
        {
            intent.PutExtra(key, data[key]);
        }
        var pendingIntent = PendingIntent.GetActivity(this, MainActivity.NotificationID, intent, PendingIntentFlags.OneShot | PendingIntentFlags.Immutable);

        var notificationBuilder = new NotificationCompat.Builder(this, MainActivity.CHANNEL_ID)
            .SetContentTitle(title)
            .SetSmallIcon(Resource.Drawable.logo)
            .SetContentText(messageBody)
            .SetAutoCancel(true)
            .SetContentIntent(pendingIntent)
            .SetChannelId(MainActivity.CHANNEL_ID)
            .SetPriority((int)NotificationPriority.High);
        

        var notificationManagerCompat = NotificationManagerCompat.From(this);
        try
        {
            notificationManagerCompat.Notify(MainActivity.NotificationID, notificationBuilder.Build());
        }
        catch (Exception)
        {
        }

    }
}
