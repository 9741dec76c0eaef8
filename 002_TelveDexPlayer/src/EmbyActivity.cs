/*
 * Full-screen landscape activity that hosts a web page in a WebView, enabling JavaScript, DOM
 * storage, autoplay and cookies so a browser-based media client can sign in and play inside the
 * app. OnCreate does all the setup. The nested client adds no overrides, and because a
 * WebViewClient is set, links load inside the WebView instead of opening an external browser.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;

namespace TelveDex.Player
{
    /// <summary>
    /// Declaring ScreenSize and Orientation changes keeps the activity from being recreated on
    /// rotation, so the WebView and its loaded page survive.
    /// </summary>
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Landscape, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.Orientation)]
    public class EmbyActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_emby);
            // Sticky immersive mode hides the status and navigation bars; a swipe shows them
            // briefly before they hide again.
            Window.DecorView.SystemUiVisibility = (StatusBarVisibility)(
            SystemUiFlags.LowProfile |
                SystemUiFlags.Fullscreen |
                SystemUiFlags.HideNavigation |
                SystemUiFlags.Immersive |
                SystemUiFlags.ImmersiveSticky |
                SystemUiFlags.LayoutStable |
                SystemUiFlags.LayoutHideNavigation |
                SystemUiFlags.LayoutFullscreen);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            ActionBar.Hide();
            ActionBar.SetDisplayHomeAsUpEnabled(false);
            string url = "http://emby.example:8096/web/login.html?serverid=YOUR_SERVER_ID";
            WebView webView = (WebView)FindViewById(Resource.Id.webView1);
            webView.SetWebViewClient(new WebViewActivityClient(this));
            webView.SetWebChromeClient(new WebChromeClient());
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            webView.Settings.SetPluginState(WebSettings.PluginState.On);
            webView.Settings.AllowContentAccess = true;
            // Lets media start without a tap, so the web player can autoplay.
            webView.Settings.MediaPlaybackRequiresUserGesture = false;
            webView.Settings.DomStorageEnabled = true;
            webView.Settings.AllowFileAccess = true;
            webView.Settings.SaveFormData = true;
            webView.Settings.SetSupportZoom(true);
            webView.Settings.LightTouchEnabled = true;
            webView.Settings.EnableSmoothTransition();
            webView.Settings.CacheMode = CacheModes.NoCache;

            webView.LoadUrl(url);
            CookieManager cookieManager = CookieManager.Instance;
            cookieManager.SetAcceptCookie(true);
            // The third-party cookie setting applies to a single WebView, hence the webView
            // argument; the file-scheme cookie setting is global and static.
            cookieManager.SetAcceptThirdPartyCookies(webView, true);
            CookieManager.SetAcceptFileSchemeCookies(true);
            WebView.EnableSlowWholeDocumentDraw();
        }




        protected override void OnDestroy()
        {
            base.OnDestroy();

        }



        public class WebViewActivityClient : WebViewClient
        {
            readonly Context _context;

            public WebViewActivityClient(Context context)
            {
                _context = context;
            }
        }
    }
}
