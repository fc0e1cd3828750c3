// Stand-in for the Android types that the Android head (MainApplication, MainActivity, UserSettings) uses.
// The shared preferences are kept as JSON files in the working directory.
using System.Text.Json;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0 }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Content.PM
{
    public enum LaunchMode { SingleTop = 1 }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80, ScreenLayout = 0x100, UiMode = 0x200, ScreenSize = 0x400, SmallestScreenSize = 0x800, Density = 0x1000
    }
}

namespace Android.App
{
    using Android.Content.PM;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool UsesCleartextTraffic { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string? Theme { get; set; }
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; } = new Android.Content.Context();

        public Application(IntPtr handle, Android.Runtime.JniHandleOwnership ownership) { }

        public virtual void OnCreate() { }
    }

    public class Activity
    {
        protected virtual void OnCreate(Android.OS.Bundle? savedInstanceState) { }
    }
}

namespace Android.Content
{
    public enum FileCreationMode { Private = 0 }

    public interface ISharedPreferences
    {
        string? GetString(string key, string? defValue);
        int GetInt(string key, int defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string? value);
        ISharedPreferencesEditor PutInt(string key, int value);
        bool Commit();
    }

    public class Context
    {
        /// <summary>
        /// Each call makes a new object from the file, unlike Android, which shares one instance
        /// per name.
        /// </summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => new SharedPreferences(name + ".json");
    }

    class SharedPreferences(string file) : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly Dictionary<string, string?> _values = File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, string?>>(File.ReadAllText(file))!
            : new Dictionary<string, string?>();

        public string? GetString(string key, string? defValue) => _values.TryGetValue(key, out var v) ? v : defValue;

        /// <summary>
        /// A non-numeric stored value gives defValue here, while Android throws ClassCastException.
        /// </summary>
        public int GetInt(string key, int defValue) => _values.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defValue;

        public ISharedPreferencesEditor Edit() => this;

        /// <summary>
        /// Puts show in GetString and GetInt before Commit, unlike Android, whose editor holds them
        /// until commit or apply.
        /// </summary>
        public ISharedPreferencesEditor PutString(string key, string? value) { _values[key] = value; return this; }

        public ISharedPreferencesEditor PutInt(string key, int value) { _values[key] = value.ToString(); return this; }

        public bool Commit()
        {
            File.WriteAllText(file, JsonSerializer.Serialize(_values));
            return true;
        }
    }
}
