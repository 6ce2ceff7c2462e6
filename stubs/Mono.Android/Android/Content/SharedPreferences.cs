// Stand-in for Android.Content.ISharedPreferences(+Editor) and Android.Preferences.PreferenceManager: one JSON file per preferences name in the device's data folder.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Xml.Linq;
using Android.Runtime;
using AndroidHost;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Clear();
        void Apply();
        bool Commit();
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly string path;
        readonly Dictionary<string, string> values;

        SharedPreferences(string path)
        {
            this.path = path;
            values = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();
        }

        internal static SharedPreferences Get(string name)
        {
            lock (open)
            {
                if (!open.TryGetValue(name, out var prefs)) open[name] = prefs = new SharedPreferences(Path.Combine(Host.DataDir, name + ".json"));
                return prefs;
            }
        }

        internal static void Reset() { lock (open) open.Clear(); }

        public string GetString(string key, string defValue) { lock (values) return values.TryGetValue(key, out var v) ? v : defValue; }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, string> changes = new Dictionary<string, string>();
            bool clear;

            internal Editor(SharedPreferences prefs) { this.prefs = prefs; }

            public ISharedPreferencesEditor PutString(string key, string value) { changes[key] = value; return this; }

            public ISharedPreferencesEditor Clear() { clear = true; return this; }

            /// <summary>
            /// Writes the file at once, as Commit does; Android's Apply changes memory at once but
            /// writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();

            public bool Commit()
            {
                lock (prefs.values)
                {
                    if (clear) prefs.values.Clear();
                    foreach (var c in changes)
                        if (c.Value == null) prefs.values.Remove(c.Key); else prefs.values[c.Key] = c.Value;
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(prefs.path)));
                    File.WriteAllText(prefs.path, JsonSerializer.Serialize(prefs.values));
                }
                // Always true: a failed write throws here instead of giving false as on Android.
                return true;
            }
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        static string name;

        /// <summary>The preferences named after the app's package (from its manifest).</summary>
        public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context)
        {
            if (name == null)
            {
                using var manifest = Host.App.GetManifestResourceStream("AndroidManifest.xml");
                name = (manifest == null ? Host.App.GetName().Name : (string)XDocument.Load(manifest).Root.Attribute("package")) + "_preferences";
            }
            return Android.Content.SharedPreferences.Get(name);
        }
    }
}
