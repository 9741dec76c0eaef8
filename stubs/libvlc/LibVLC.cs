// Stand-in for libVLC's org.videolan.libvlc.LibVLC: the library instance made with a context and its options.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Content;

namespace org.videolan.libvlc
{
    public class LibVLC : VLCObject
    {
        public class Event : VLCEvent { public Event(int type) : base(type) { } }

        /// <summary>
        /// version(), changeset() and compiler() report this assembly's version and the .NET
        /// runtime, not a native libVLC build.
        /// </summary>
        static readonly string[] build = typeof(LibVLC).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion.Split('+');
        internal readonly Context context;
        internal readonly List<string> options;
        object nativeCrashListener;
        string userAgent;

        public LibVLC(Context context) : this(context, null) { }

        public LibVLC(Context context, List<string> options)
        {
            this.context = context;
            this.options = options ?? new List<string>();
        }

        public string version() => build[0];

        public string changeset() => build.Length > 1 ? build[1] : "";

        public string compiler() => RuntimeInformation.FrameworkDescription;

        public void setOnNativeCrashListener(object listener) => nativeCrashListener = listener;

        public void setUserAgent(string name, string http) => userAgent = name + " " + http;

        // The library instance itself raises no events.
        protected override VLCEvent onEventNative(int eventType, long arg1, float arg2) => null;

        protected override void onReleaseNative() { }
    }
}
