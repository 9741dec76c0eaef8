/*
 * Stores the phone's latest latitude and longitude from Android location updates and shows them on
 * the main activity next to the aircraft GPS position held by the app's FlyManager. Labels are
 * changed through RunOnUiThread. The provider and status callbacks do nothing.
 */
using System;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;

namespace cc.cytezo.uav
{
    public class LocationListener : Java.Lang.Object, Android.Locations.ILocationListener
    {
        private Context context;

        public LocationListener()
        {
        }

        public LocationListener(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Both stay null until the first location update arrives.
        /// </summary>
        public double? Latitude { get; private set; }
        public double? Longitude { get; private set; }

        public void OnLocationChanged(Location location)
        {
            Latitude = location.Latitude;
            Longitude = location.Longitude;
            // The context must be a MainActivity, as passed to the one-argument constructor.
            MainActivity activity = context as MainActivity;
            FlyManager flyManager = activity.GetApp().FlyManager;
            activity.RunOnUiThread(() =>
            {
                activity.labelTest1.Text = $"{location.Latitude}   {location.Longitude}";
                // The GPS message holds coordinates scaled by 10^7, so a Lat of 315000000 shows as
                // 31.5.
                activity.labelTest2.Text = $"{(float)flyManager.GPSMessage.Lat/1E7}   {(float)flyManager.GPSMessage.Lon/1E7}";
            });
        }

        public void OnProviderDisabled(string provider)
        {
            
        }

        public void OnProviderEnabled(string provider)
        {
            
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
            
        }
    }
}
