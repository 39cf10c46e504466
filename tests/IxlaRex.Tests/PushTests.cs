/*
 * Drives the Android FirebaseService directly. InitializeAsync hands it a new token, then logs in
 * while TestUser accepts the notification prompt. The tests check that the token is saved and
 * registered for the user, and that each incoming message is shown and counted by the server.
 */
using Firebase.Messaging;
using IxlaRex.Platforms.Android.Services;
using Microsoft.Maui.Storage;

namespace IxlaRex.Tests;

public class PushTests : AppTest
{
    const string Token = "fcm-new-token";

    /// <summary>A new token, then the user logs in and allows notifications when the truck list asks.</summary>
    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        // Runs the callback on a thread-pool thread, away from the test's own context.
        await Task.Run(() => new FirebaseService().OnNewToken(Token));
        // Only the notification prompt is accepted; any other two-button alert takes cancel.
        User.Accept = m => m == "Allow notifications to get new trips and messages";
        await LogIn();
    }

    /// <summary>The server counts a message from a background task once it is shown.</summary>
    bool Counted(int count) => SpinWait.SpinUntil(() =>
    {
        lock (Phone.Server.State) return Phone.Server.State.NotificationCount(Token) == count;
    }, TimeSpan.FromSeconds(10));

    [Fact]
    public async Task A_new_token_is_registered_at_log_in_and_a_push_shows_a_notification_counted_on_the_server()
    {
        Assert.Equal(Token, Preferences.Get(FirebaseService.TOKEN_KEY, ""));
        Assert.True(Phone.Server.State.IsTokenOpen("1001", Token));

        await Phone.Push("New trip", "Load at Martorell tomorrow");

        var (title, body, _) = Assert.Single(User.Notifications);
        Assert.Equal(("New trip", "Load at Martorell tomorrow"), (title, body));
        Assert.True(Counted(1));
    }

    [Fact]
    public async Task Data_goes_to_the_intent_or_makes_the_notification_when_it_has_two_keys_and_every_message_counts()
    {
        Dictionary<string, string> data = new() { ["title"] = "Route changed", ["body"] = "See 4521KLM" };
        // Three messages: notification fields plus data, data with title and body only, and data
        // with a lone title.
        foreach (var m in new RemoteMessage[] { new(data, "Trip", "Accepted"), new(data), new(new Dictionary<string, string> { ["title"] = "Alone" }) })
            await Task.Run(() => new FirebaseService().OnMessageReceived(m));

        // The first shows its notification title and carries the data as extras. The second builds
        // title and body from the data, with no extras. The third, with one key, shows nothing,
        // yet Counted(3) shows it still counts.
        Assert.Equal(["Trip: Accepted (title=Route changed, body=See 4521KLM)", "Route changed: See 4521KLM ()"],
            User.Notifications.Select(n => $"{n.Title}: {n.Body} ({string.Join(", ", n.Extras.Select(e => $"{e.Key}={e.Value}"))})"));
        Assert.True(Counted(3));
    }
}
