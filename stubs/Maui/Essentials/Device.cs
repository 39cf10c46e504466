// Stand-in for Microsoft.Maui.Devices and .Networking (Essentials): the stand-in Android phone's DeviceInfo,
// and Connectivity that follows Maui.StandIn.Phone.Online.
using Maui.StandIn;

namespace Microsoft.Maui.Devices
{
    public readonly record struct DevicePlatform(string Name)
    {
        public static DevicePlatform Android { get; } = new(nameof(Android));
        public static DevicePlatform iOS { get; } = new(nameof(iOS));
        public override string ToString() => Name;
    }

    public readonly record struct DeviceIdiom(string Name)
    {
        public static DeviceIdiom Phone { get; } = new(nameof(Phone));
        public override string ToString() => Name;
    }

    public interface IDeviceInfo
    {
        string Name { get; }
        string Model { get; }
        string Manufacturer { get; }
        string VersionString { get; }
        DevicePlatform Platform { get; }
        DeviceIdiom Idiom { get; }
    }

    /// <summary>The stand-in phone: an Android 14 handset.</summary>
    public static class DeviceInfo
    {
        sealed class Impl : IDeviceInfo
        {
            public string Name => "Stand-in Phone";
            public string Model => "StandIn 1";
            public string Manufacturer => "StandIn";
            public string VersionString => "14";
            public DevicePlatform Platform => DevicePlatform.Android;
            public DeviceIdiom Idiom => DeviceIdiom.Phone;
        }

        /// <summary>
        /// Fixed values for one Android phone, unlike MAUI, which reads them from the device the
        /// app runs on.
        /// </summary>
        public static IDeviceInfo Current { get; } = new Impl();
        public static string Name => Current.Name;
        public static string Model => Current.Model;
        public static string Manufacturer => Current.Manufacturer;
        public static string VersionString => Current.VersionString;
        public static DevicePlatform Platform => Current.Platform;
        public static DeviceIdiom Idiom => Current.Idiom;
    }
}

namespace Microsoft.Maui.Networking
{
    public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }

    public interface IConnectivity
    {
        NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        sealed class Impl : IConnectivity
        {
            public NetworkAccess NetworkAccess => Phone.Online ? NetworkAccess.Internet : NetworkAccess.None;
        }

        public static IConnectivity Current { get; } = new Impl();
    }
}
