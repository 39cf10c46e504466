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
    /// <summary>A JSON file of texts by key under the phone's data folder, read and written whole under its own lock.</summary>
    sealed class ValuesFile(string name)
    {
        readonly object gate = new();

        string FilePath => Path.Combine(Phone.DataDirectory, name);

        Dictionary<string, string> Load() => File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))!
            : new Dictionary<string, string>();

        public T Read<T>(Func<Dictionary<string, string>, T> read)
        {
            lock (gate) return read(Load());
        }

        public T Change<T>(Func<Dictionary<string, string>, T> change)
        {
            lock (gate)
            {
                var values = Load();
                var result = change(values);
                Directory.CreateDirectory(Phone.DataDirectory);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
                return result;
            }
        }
    }

    /// <summary>Values are kept as invariant text in preferences.json under the phone's data folder.</summary>
    public static class Preferences
    {
        static readonly ValuesFile file = new("preferences.json");

        public static bool ContainsKey(string key) => file.Read(v => v.ContainsKey(key));

        public static void Remove(string key) => file.Change(v => v.Remove(key));

        public static T Get<T>(string key, T defaultValue) => file.Read(v => v.TryGetValue(key, out var text)
            ? (T)Convert.ChangeType(text, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture)
            : defaultValue);

        public static void Set<T>(string key, T value) => file.Change(v => v[key] = Convert.ToString(value, CultureInfo.InvariantCulture)!);
    }

    /// <summary>Values encrypted with AES-GCM in securestorage.json under the phone's data folder; the key, which stands in
    /// for the Android Keystore's, is kept apart in keystore.bin (read and made under the file's lock).</summary>
    public static class SecureStorage
    {
        const int NonceSize = 12, TagSize = 16;
        static readonly ValuesFile file = new("securestorage.json");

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

        public static Task SetAsync(string key, string value)
        {
            var plain = Encoding.UTF8.GetBytes(value);
            var (nonce, tag, cipher) = (RandomNumberGenerator.GetBytes(NonceSize), new byte[TagSize], new byte[plain.Length]);
            file.Change(v =>
            {
                using (var aes = new AesGcm(Key(), TagSize)) aes.Encrypt(nonce, plain, cipher, tag);
                return v[key] = Convert.ToBase64String([.. nonce, .. tag, .. cipher]);
            });
            return Task.CompletedTask;
        }

        public static Task<string> GetAsync(string key) => Task.FromResult(file.Read(v =>
        {
            if (!v.TryGetValue(key, out var text)) return null!;
            var data = Convert.FromBase64String(text);
            var plain = new byte[data.Length - NonceSize - TagSize];
            using (var aes = new AesGcm(Key(), TagSize))
                aes.Decrypt(data[..NonceSize], data[(NonceSize + TagSize)..], data[NonceSize..(NonceSize + TagSize)], plain);
            return Encoding.UTF8.GetString(plain);
        }));

        public static bool Remove(string key) => file.Change(v => v.Remove(key));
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
