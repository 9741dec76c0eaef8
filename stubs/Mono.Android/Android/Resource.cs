// Stand-in for Android's framework resource ids (Android.Resource).
namespace Android
{
    public static class Resource
    {
        public static class Style
        {
            public const int ThemeHoloNoActionBarFullscreen = 0x010300f1;
            public const int ThemeTranslucentNoTitleBarFullscreen = 0x01030011;
        }
    }
}
