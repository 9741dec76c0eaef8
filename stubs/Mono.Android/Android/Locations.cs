// Stand-in for Android's Android.Locations: the GPS provider of Phone and its listeners.
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public bool IsProviderEnabled(string provider) => provider == GpsProvider && Phone.GpsEnabled;
        /// <summary>
        /// minTime and minDistance are ignored in this stub, while Android uses them to limit how
        /// often updates come.
        /// </summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            if (provider == GpsProvider && !Phone.Listeners.Contains(listener)) Phone.Listeners.Add(listener);
        }
        public void RemoveUpdates(ILocationListener listener) => Phone.Listeners.Remove(listener);
    }
}
