// Stand-in for Microsoft.Maui.Storage and .Media (Essentials): Preferences kept as JSON in the phone's data
// folder, FileSystem folders under it, FileResult, and MediaPicker's camera through the stand-in's user.
using System.Globalization;
using System.Text.Json;
using Maui.StandIn;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui.Storage
{
    /// <summary>Values are kept as invariant text in preferences.json under the phone's data folder.</summary>
    public static class Preferences
    {
        static readonly object gate = new();

        static string FilePath => Path.Combine(Phone.DataDirectory, "preferences.json");

        static Dictionary<string, string> Load() => File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))!
            : new Dictionary<string, string>();

        static void Change(Action<Dictionary<string, string>> change)
        {
            lock (gate)
            {
                var values = Load();
                change(values);
                Directory.CreateDirectory(Phone.DataDirectory);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            }
        }

        public static bool ContainsKey(string key)
        {
            lock (gate) return Load().ContainsKey(key);
        }

        public static void Remove(string key) => Change(v => v.Remove(key));

        public static T Get<T>(string key, T defaultValue)
        {
            lock (gate)
                return Load().TryGetValue(key, out var text)
                    ? (T)Convert.ChangeType(text, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture)
                    : defaultValue;
        }

        public static void Set<T>(string key, T value) => Change(v => v[key] = Convert.ToString(value, CultureInfo.InvariantCulture)!);
    }

    public static class FileSystem
    {
        static string Folder(string name) => Directory.CreateDirectory(Path.Combine(Phone.DataDirectory, name)).FullName;

        public static string CacheDirectory => Folder("cache");
    }

    public class FileResult(string fullPath)
    {
        public string FullPath { get; } = fullPath;
        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }
}

namespace Microsoft.Maui.Media
{
    public static class MediaPicker
    {
        /// <summary>The camera asks for its permission, then the person takes a picture (a file) or cancels (null).</summary>
        public static async Task<FileResult> CapturePhotoAsync()
        {
            if (await Permissions.RequestAsync<Permissions.Camera>() != PermissionStatus.Granted)
                throw new PermissionException("Camera permission was not granted.");
            return await User.Current.CapturePhotoAsync() is { } path ? new FileResult(path) : null!;
        }
    }
}
