// Stand-in for Android's Android.Net: Uri and the connectivity service (Wi-Fi state from Phone).
using Android.App;

namespace Android.Net
{
    public enum ConnectivityType { Mobile = 0, Wifi = 1 }

    public class Uri : Java.Lang.Object
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => text;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>
        /// Mobile is never reported connected in this stub; only Wi-Fi can be.
        /// </summary>
        public NetworkInfo GetNetworkInfo(ConnectivityType networkType) => new NetworkInfo(networkType == ConnectivityType.Wifi && Phone.WifiConnected);
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(bool connected) { IsConnected = connected; }
        public bool IsConnected { get; }
    }
}
