// Stand-in for Android's Android.Content: Context, Intent, and the app's embedded resources and assets.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity", LocationService = "location", VibratorService = "vibrator", WindowService = "window";

        public Context() { }
        public Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext => Launcher.Application;
        public Resources Resources => Resources.For(Launcher.AppAssembly ?? GetType().Assembly);
        public AssetManager Assets => new AssetManager(Launcher.AppAssembly ?? GetType().Assembly);
        public string GetString(int resId) => Resources.GetString(resId);
        /// <summary>
        /// Does nothing in this stub, unlike Android, where it sets the theme the context uses.
        /// </summary>
        public virtual void SetTheme(int resid) { }

        public Java.Lang.Object GetSystemService(string name) => name switch
        {
            ConnectivityService => new Net.ConnectivityManager(),
            LocationService => new Locations.LocationManager(),
            VibratorService => new OS.Vibrator(),
            WindowService => new Views.WindowManager(),
            _ => null,
        };

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public void StartActivity(Intent intent) => Launcher.Post(() => Launcher.Launch(intent));
    }

    public class Intent : Java.Lang.Object
    {
        internal readonly Type ActivityType;
        public Intent(string action) { Action = action; }
        /// <summary>
        /// The context is ignored in this stub, unlike Android, which takes its package to name the
        /// component; only the activity type is kept.
        /// </summary>
        public Intent(Context packageContext, Type type) { ActivityType = type; }
        public string Action { get; set; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }
}

namespace Android.Content.Res
{
    // 应用的资源：由应用自己的 Resource 类把 id 对应到名字，再读嵌入的 Resources/ 文件
    public class Resources : Java.Lang.Object
    {
        static readonly ConcurrentDictionary<Assembly, Resources> all = new ConcurrentDictionary<Assembly, Resources>();
        readonly Assembly app;
        readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        Dictionary<string, string> strings;

        internal static Resources For(Assembly app) => all.GetOrAdd(app, a => new Resources(a));

        Resources(Assembly app)
        {
            this.app = app;
            var resource = app.GetTypes().FirstOrDefault(t => t.Name == "Resource" && !t.IsNested);
            foreach (var kind in resource?.GetNestedTypes() ?? Type.EmptyTypes)
                names[kind.Name] = kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int))
                    .GroupBy(f => (int)f.GetValue(null)).ToDictionary(g => g.Key, g => g.First().Name);
        }

        internal string Name(string kind, int id) =>
            names.TryGetValue(kind, out var d) && d.TryGetValue(id, out var n) ? n : throw new NotFoundException($"Resource.{kind} 0x{id:x}");

        internal int Id(string kind, string name) => names.TryGetValue(kind, out var d) && d.Any(p => p.Value == name)
            ? d.First(p => p.Value == name).Key : throw new NotFoundException($"Resource.{kind}.{name}");

        public string GetResourceEntryName(int resid) =>
            names.Values.FirstOrDefault(d => d.ContainsKey(resid))?[resid] ?? throw new NotFoundException($"0x{resid:x}");

        public string GetString(int id)
        {
            strings ??= app.GetManifestResourceNames().Where(n => n.StartsWith("Resources/values/") && n.EndsWith(".xml"))
                .SelectMany(n => XDocument.Load(app.GetManifestResourceStream(n)).Descendants("string"))
                .GroupBy(e => (string)e.Attribute("name")).ToDictionary(g => g.Key, g => g.First().Value.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\""));
            var name = Name("String", id);
            return strings.TryGetValue(name, out var s) ? s : throw new NotFoundException("@string/" + name);
        }

        // 找 Resources/<folder>*/<name>.* 文件（以数字开头的名字在 C# 里多一个 "_"）
        internal Stream Open(string folder, string name) => app.GetManifestResourceNames()
            .Where(n => n.StartsWith("Resources/" + folder) && n.IndexOf('/', 10) == n.LastIndexOf('/'))
            .Where(n => new[] { name, name.TrimStart('_') }.Contains(Path.GetFileNameWithoutExtension(n), StringComparer.OrdinalIgnoreCase))
            .Select(app.GetManifestResourceStream).FirstOrDefault();

        internal XElement Layout(int id) =>
            XElement.Load(Open("layout/", Name("Layout", id)) ?? throw new NotFoundException("Resources/layout/" + Name("Layout", id) + ".xml"));

        public class NotFoundException : Exception { public NotFoundException(string name) : base("Resource not found: " + name) { } }
    }

    public class AssetManager : Java.Lang.Object
    {
        readonly Assembly app;
        internal AssetManager(Assembly app) { this.app = app; }
        public Stream Open(string fileName) => app.GetManifestResourceStream("Assets/" + fileName) ?? throw new FileNotFoundException(fileName);
        /// <summary>
        /// Opens the asset only to check that it exists and closes it again; the descriptor here
        /// keeps just the name, with no file, offset or length as Android's has.
        /// </summary>
        public AssetFileDescriptor OpenFd(string fileName) { Open(fileName).Dispose(); return new AssetFileDescriptor(fileName); }
    }

    public class AssetFileDescriptor : Java.Lang.Object
    {
        internal readonly string Name;
        internal AssetFileDescriptor(string name) { Name = name; }
    }
}
