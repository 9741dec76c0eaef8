// Stand-in for Android's Android.Webkit: a WebView that keeps the page it was asked to load and its settings.
using Android.Content;
using Android.Views;

namespace Android.Webkit
{
    public enum CacheModes { Default = -1, NoCache = 2 }

    public class WebView : View
    {
        public WebView(Context context) : base(context) { }
        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        /// <summary>
        /// Only the address is kept; unlike Android's WebView, no page is fetched or drawn.
        /// </summary>
        public void LoadUrl(string url) => Url = url;
        /// <summary>
        /// The client is dropped here, so none of its callbacks ever run, unlike Android.
        /// </summary>
        public void SetWebViewClient(WebViewClient client) { }
        public void SetWebChromeClient(WebChromeClient client) { }
        public static void EnableSlowWholeDocumentDraw() { }
    }

    public class WebViewClient : Java.Lang.Object { }

    public class WebChromeClient : Java.Lang.Object { }

    public class WebSettings : Java.Lang.Object
    {
        public enum PluginState { On, OnDemand, Off }
        public bool JavaScriptEnabled { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool AllowContentAccess { get; set; }
        public bool MediaPlaybackRequiresUserGesture { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool SaveFormData { get; set; }
        public bool LightTouchEnabled { get; set; }
        public CacheModes CacheMode { get; set; }
        public void SetPluginState(PluginState state) { }
        public void SetSupportZoom(bool support) { }
        public void EnableSmoothTransition() { }
    }

    public class CookieManager : Java.Lang.Object
    {
        public static CookieManager Instance { get; } = new CookieManager();
        public void SetAcceptCookie(bool accept) { }
        public void SetAcceptThirdPartyCookies(WebView webview, bool accept) { }
        public static void SetAcceptFileSchemeCookies(bool accept) { }
    }
}
