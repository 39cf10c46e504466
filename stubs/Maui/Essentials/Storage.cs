// Stand-in for Microsoft.Maui.Storage and .Media (Essentials): Preferences kept as JSON in the phone's data
// folder, SecureStorage encrypted beside them, FileSystem folders under it, FileResult, and MediaPicker's camera
// through the stand-in's user.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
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

    /// <summary>Values encrypted with AES-GCM in securestorage.json under the phone's data folder; the key, which stands in
    /// for the Android Keystore's, is kept apart in keystore.bin.</summary>
    public static class SecureStorage
    {
        static readonly object gate = new();

        static string FilePath => Path.Combine(Phone.DataDirectory, "securestorage.json");

        static byte[] Key()
        {
            var path = Path.Combine(Phone.DataDirectory, "keystore.bin");
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(Phone.DataDirectory);
                File.WriteAllBytes(path, RandomNumberGenerator.GetBytes(32));
            }
            return File.ReadAllBytes(path);
        }

        static Dictionary<string, string> Load() => File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))!
            : new Dictionary<string, string>();

        public static Task SetAsync(string key, string value)
        {
            var plain = Encoding.UTF8.GetBytes(value);
            var (nonce, tag, cipher) = (RandomNumberGenerator.GetBytes(12), new byte[16], new byte[plain.Length]);
            lock (gate)
            {
                using (var aes = new AesGcm(Key(), tag.Length)) aes.Encrypt(nonce, plain, cipher, tag);
                var values = Load();
                values[key] = Convert.ToBase64String([.. nonce, .. tag, .. cipher]);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            }
            return Task.CompletedTask;
        }

        public static Task<string> GetAsync(string key)
        {
            lock (gate)
            {
                if (!Load().TryGetValue(key, out var text)) return Task.FromResult<string>(null!);
                var data = Convert.FromBase64String(text);
                var plain = new byte[data.Length - 28];
                using (var aes = new AesGcm(Key(), 16)) aes.Decrypt(data[..12], data[28..], data[12..28], plain);
                return Task.FromResult(Encoding.UTF8.GetString(plain));
            }
        }

        public static bool Remove(string key)
        {
            lock (gate)
            {
                var values = Load();
                if (!values.Remove(key)) return false;
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
                return true;
            }
        }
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
