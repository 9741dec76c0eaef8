/*
 * Landscape settings screen. The calibration button opens TestSlefActivity on top, and the back
 * button finishes this activity, returning to the one below.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace cc.cytezo.uav
{
    [Activity(Label = "ConfigActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class ConfigActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Config);

            FindViewById<Button>(Resource.Id.btnCalibration).Click += (s, e) => StartActivity(typeof(TestSlefActivity));
            FindViewById<Button>(Resource.Id.btnBack).Click += (s, e) => Finish();
        }
    }
}
