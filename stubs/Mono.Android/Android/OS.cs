// Stand-in for Android's Android.OS: Bundle, Build, Process (ends the app in the host) and the vibrator.
using System;
using Android.App;

namespace Android.OS
{
    public enum BuildVersionCodes { Honeycomb = 11, P = 28 }

    public class Bundle : Java.Lang.Object { }

    public static class Build
    {
        /// <summary>
        /// Always reports API 28 in this stub, unlike Android, where it is the device's own level.
        /// </summary>
        public static class VERSION { public static BuildVersionCodes SdkInt => BuildVersionCodes.P; }
    }

    public static class Process
    {
        public static int MyPid() => Environment.ProcessId;
        // 结束的是宿主里的应用，不是运行它的进程
        public static void KillProcess(int pid) { if (pid == MyPid()) Launcher.Quit(); }
    }

    public class Vibrator : Java.Lang.Object
    {
        public void Vibrate(long milliseconds) => Phone.Vibrations.Add(milliseconds);
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
    }
}

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }

    public interface IAttributeSet { }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Density { get; set; }
    }
}
