// Stand-in for the phone and its launcher (Android.App): the one UI thread, the activity stack, device state and records.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Content;
using Android.Locations;
using Android.Runtime;

namespace Android.App
{
    public static class Launcher
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly Thread ui = StartUiThread();
        static readonly List<Activity> stack = new List<Activity>();
        static Exception crash;

        public static Application Application { get; private set; }
        public static Assembly AppAssembly { get; private set; }
        public static bool Exited { get; private set; }
        public static event Action Exit;
        public static Activity Current => stack.LastOrDefault();
        public static bool IsUiThread => Thread.CurrentThread == ui;

        static Thread StartUiThread()
        {
            var thread = new Thread(() =>
            {
                // An exception from a posted action is kept (only the first, until Drain or Start
                // clears it) and the loop goes on, unlike Android, where an uncaught exception on
                // the main thread ends the app.
                foreach (var action in queue.GetConsumingEnumerable())
                    try { action(); } catch (Exception e) { crash ??= e; }
            }) { IsBackground = true, Name = "UI" };
            thread.Start();
            return thread;
        }

        public static void Post(Action action) => queue.Add(action);

        static void Wait(Action action)
        {
            if (IsUiThread) { action(); return; }
            ExceptionDispatchInfo error = null;
            var done = new ManualResetEventSlim();
            Post(() => { try { action(); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); } finally { done.Set(); } });
            if (!done.Wait(TimeSpan.FromSeconds(10))) throw new TimeoutException("UI thread busy");
            error?.Throw();
        }

        public static void RunOnUi(Action action) { Wait(action); Drain(); }
        public static T RunOnUi<T>(Func<T> func) { T result = default; RunOnUi(() => { result = func(); }); return result; }

        public static void Drain()
        {
            if (IsUiThread) return;
            var end = DateTime.UtcNow.AddSeconds(10);
            for (bool idle = false; !idle; Wait(() => idle = queue.Count == 0))
                if (DateTime.UtcNow > end) throw new TimeoutException("UI thread never idle");
            var e = Interlocked.Exchange(ref crash, null);
            if (e != null) ExceptionDispatchInfo.Throw(e);
        }

        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!RunOnUi(condition))
            {
                if (DateTime.UtcNow > end) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public static Application Start(Assembly app)
        {
            if (Application != null) Quit();
            crash = null;
            RunOnUi(() =>
            {
                Exited = false; stack.Clear(); Phone.Clear(); AppAssembly = app;
                var type = app.GetTypes().FirstOrDefault(t => t.IsDefined(typeof(ApplicationAttribute)));
                var ctor = type?.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) });
                Application = type == null ? new Application()
                    : (Application)(ctor?.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }) ?? Activator.CreateInstance(type));
                Application.OnCreate();
                Launch(new Intent(Application, app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
            });
            return Application;
        }

        // 启动顺序同真机：旧的 OnPause，新的 OnCreate/OnStart/OnResume，旧的 OnStop（NoHistory 的随即销毁）
        internal static void Launch(Intent intent)
        {
            if (Exited) return;
            // An intent with no activity type only has its action recorded, unlike Android, which
            // would start whatever activity handles that action or throw if none does.
            if (intent.ActivityType == null) { Phone.Intents.Add(intent.Action); return; }
            var previous = Current;
            var activity = (Activity)Activator.CreateInstance(intent.ActivityType);
            activity.Intent = intent;
            previous?.OnPause();
            stack.Add(activity);
            activity.OnCreate(null);
            activity.OnStart();
            activity.OnResume();
            if (previous == null) return;
            previous.OnStop();
            if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true) Destroy(previous);
        }

        static void Destroy(Activity activity) { stack.Remove(activity); activity.IsFinishing = true; activity.OnDestroy(); activity.Window.DecorView.OnDetachedFromWindow(); Phone.Dialogs.RemoveAll(d => d.Context == activity); }

        internal static void Remove(Activity activity)
        {
            if (!stack.Contains(activity)) return;
            if (activity != Current) { Destroy(activity); return; }
            activity.OnPause();
            stack.Remove(activity);
            // The activity below gets OnStart and OnResume with no OnRestart first, unlike
            // Android, which calls OnRestart on a stopped activity it brings back.
            Current?.OnStart();
            Current?.OnResume();
            activity.OnStop();
            Destroy(activity);
        }

        public static void Back() => RunOnUi(() =>
        {
            if (Phone.Dialog is Dialog dialog) { if (dialog.Cancelable) dialog.Cancel(); }
            else if (Current is Activity activity && activity.OnKeyDown(Views.Keycode.Back, null)) activity.OnBackPressed();
        });

        public static void Quit() => Wait(() =>
        {
            if (Exited) return;
            Current?.OnPause();
            Current?.OnStop();
            while (Current != null) Destroy(Current);
            Phone.Dialogs.Clear();
            Exited = true;
            // This stub calls OnTerminate when the app quits, unlike Android, which never calls it
            // on a real device.
            Application?.OnTerminate();
            Exit?.Invoke();
        });
    }

    public static class Phone
    {
        public static bool WifiConnected = true, GpsEnabled = true;
        public static int WidthPixels = 1920, HeightPixels = 1080;
        public static float Density = 3;
        public static readonly List<string> Toasts = new List<string>(), Sounds = new List<string>(), Intents = new List<string>();
        public static readonly List<long> Vibrations = new List<long>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        internal static readonly List<ILocationListener> Listeners = new List<ILocationListener>();

        public static Dialog Dialog => Dialogs.LastOrDefault();

        public static void SetLocation(double latitude, double longitude) => Launcher.Post(() =>
        {
            var location = new Location(LocationManager.GpsProvider) { Latitude = latitude, Longitude = longitude };
            if (GpsEnabled) foreach (var listener in Listeners.ToList()) listener.OnLocationChanged(location);
        });

        public static void Reset() { WifiConnected = GpsEnabled = true; WidthPixels = 1920; HeightPixels = 1080; Density = 3; }

        internal static void Clear()
        {
            Toasts.Clear(); Sounds.Clear(); Intents.Clear(); Vibrations.Clear(); Dialogs.Clear(); Listeners.Clear();
        }
    }
}
