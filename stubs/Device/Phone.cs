// Stand-in for the Android phone: runs the app from MauiProgram against the server stand-in, as the device does
// and as tests do in-process. One phone at a time: the app, its services and the stand-in's state are static.
using System.Net;
using GestFlotaServer;
using IxlaRex.Platforms.Android.Services;
using Maui.StandIn;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using PhoneState = Maui.StandIn.Phone;

namespace Device;

public sealed class Phone : IAsyncDisposable
{
    public FleetServer Server { get; }
    public Screen Screen { get; }

    Phone(FleetServer server, Screen screen) => (Server, Screen) = (server, screen);

    /// <summary>Starts the server stand-in and the app with its data in dataDir (Preferences and files, kept between
    /// runs); the user answers what the phone asks. Returns once the app has settled on its first page.</summary>
    public static async Task<Phone> StartAsync(string dataDir, IUser user, Func<bool>? asking = null)
    {
        Directory.CreateDirectory(dataDir);
        PhoneState.DataDirectory = Path.GetFullPath(dataDir);
        PhoneState.Online = true;
        Maui.StandIn.User.Current = user;
        PhoneState.Permissions.Clear();
        if (File.Exists(PermissionsFile))
            foreach (var line in File.ReadAllLines(PermissionsFile))
                if (line.Split('=') is [var name, var status]) PhoneState.Permissions[name] = Enum.Parse<PermissionStatus>(status);
        var server = await FleetServer.StartAsync(outboxDir: Path.Combine(PhoneState.DataDirectory, "outbox"));
        HttpClient.DefaultProxy = new Network(server.Address, server.TunnelAddress);
        UiThread.Start();
        await UiThread.InvokeAsync(() => AppHost.Start(IxlaRex.MauiProgram.CreateMauiApp()));
        // A device gets its token from Firebase through OnNewToken; this stub makes one up, and
        // only when Preferences holds none.
        if (!Preferences.ContainsKey(FirebaseService.TOKEN_KEY))
            await Task.Run(() => new FirebaseService().OnNewToken($"fcm-{Guid.NewGuid():N}"));
        var phone = new Phone(server, new Screen(asking));
        await phone.Screen.Settle();
        return phone;
    }

    public async Task SetOnline(bool online)
    {
        PhoneState.Online = online;
        await Screen.Settle();
    }

    /// <summary>A push message with a notification, as Firebase hands it to the app.</summary>
    public async Task Push(string title, string body)
    {
        await Task.Run(() => new FirebaseService().OnMessageReceived(new Firebase.Messaging.RemoteMessage(title: title, body: body)));
        await Screen.Settle();
    }

    /// <summary>The permissions the person granted or denied last as long as the data folder.</summary>
    static string PermissionsFile => Path.Combine(PhoneState.DataDirectory, "permissions.txt");

    public async ValueTask DisposeAsync()
    {
        File.WriteAllLines(PermissionsFile, PhoneState.Permissions.Select(p => $"{p.Key}={p.Value}"));
        await AppHost.Stop();
        await Server.DisposeAsync();
    }

    /// <summary>The phone's network: requests go to the server stand-in while online (HTTPS ones through its tunnel),
    /// and fail while offline.</summary>
    sealed class Network(Uri server, Uri tunnel) : IWebProxy
    {
        static readonly Uri Nowhere = ClosedPort();

        public ICredentials? Credentials { get; set; }
        public Uri GetProxy(Uri destination) => !PhoneState.Online ? Nowhere : destination.Scheme == Uri.UriSchemeHttps ? tunnel : server;
        public bool IsBypassed(Uri host) => false;

        static Uri ClosedPort()
        {
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return new Uri($"http://127.0.0.1:{port}");
        }
    }
}
