// Stand-in for Firebase.Messaging: the service the phone hands new tokens and received messages to. The device (or a
// test) plays Firebase: it finds the [IntentFilter("com.google.firebase.MESSAGING_EVENT")] service and calls it.
namespace Firebase.Messaging;

public class FirebaseMessagingService : Android.Content.Context
{
    public string? Token { get; private set; }

    public virtual void OnNewToken(string token) => Token = token;

    public virtual void OnMessageReceived(RemoteMessage message) => MessagesReceived++;

    public int MessagesReceived { get; private set; }
}

public sealed class RemoteMessage(IDictionary<string, string>? data = null, string? title = null, string? body = null)
{
    readonly Notification? notification = title == null && body == null ? null : new(title, body);

    public IDictionary<string, string> Data { get; } = data ?? new Dictionary<string, string>();

    public Notification? GetNotification() => notification;

    public sealed class Notification(string? title, string? body)
    {
        public string? Title { get; } = title;
        public string? Body { get; } = body;
    }
}
