// Stand-in for Xamarin.Forms.Forms: Init readies Forms for the Android activity.
using Android.Content;
using Android.OS;

namespace Xamarin.Forms
{
    public static class Forms
    {
        internal static bool IsInitialized { get; private set; }

        /// <summary>
        /// This only records the call; Forms' own Init also sets up its platform services.
        /// </summary>
        public static void Init(Context activity, Bundle bundle) { IsInitialized = true; }
    }
}
