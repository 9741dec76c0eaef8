/*
 * Launcher screen that lets the user pick Chinese or English, then records that choice and the
 * screen scale factors in Global before deciding where to go. OpenSecondActivity checks Wi-Fi
 * first and the flight link from the App's FlyManager second. A failing check shows a
 * non-cancelable dialog whose buttons finish the activity and call OnTerminate, while passing both
 * checks starts MainActivity.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;

namespace cc.cytezo.uav
{
    [Activity(Label = "GBI", MainLauncher = true, NoHistory = false, Theme = "@style/Theme.Splash", ScreenOrientation = ScreenOrientation.Landscape)]
    public class SplashActivity : Activity
    {
        /// <summary>
        /// Dialog texts for the chosen language, keyed by Info, OK, Cancle, 1 and 2; they are
        /// filled anew on each OpenSecondActivity call.
        /// </summary>
        Dictionary<string, string> _useStrings = new Dictionary<string, string>();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Splash);

            var btnChinese = FindViewById<Button>(Resource.Id.btnChinese);
            var btnEnglish = FindViewById<Button>(Resource.Id.btnEnglish);
            btnChinese.Click += (s, e) =>
            {
                
                OpenSecondActivity(Global.Language.Chinese);
            };

            btnEnglish.Click += (s, e) =>
            {
                OpenSecondActivity(Global.Language.English);
            };

            


        }

        public void OpenSecondActivity(Global.Language language)
        {
            Global.LocalLanguage = language;
            Android.Util.DisplayMetrics dm = new Android.Util.DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(dm);
            Global.ScreenWidth = dm.WidthPixels;
            Global.ScreenHeight = dm.HeightPixels;
            // Width and height were read before this request, so on a portrait start Global keeps
            // the portrait values.
            if (!(Global.ScreenWidth > Global.ScreenHeight))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
            }
            // Scale factors against a 1299 by 732 layout; a 1920x1080 screen gives RateX ≈ 1.478
            // and RateY ≈ 1.475.
            Global.RateX = Global.ScreenWidth / 1299.0f;
            Global.RateY = Global.ScreenHeight / 732.0f;
            // At density 2.0 this is 1.33125 / 2 = 0.665625.
            Global.Fontrate = 1.33125f / dm.Density;
            // Only these two languages fill the dictionary that the dialogs below index into.
            switch (language)
            {
                case Global.Language.Chinese:
                    _useStrings["Info"] = "提示";
                    _useStrings["OK"] = "确定";
                    _useStrings["Cancle"] = "取消";
                    _useStrings["1"] = "请先打开WIFI，连接无人机\r\n如果Android版本5.0以上，请先关闭数据网络！";
                    _useStrings["2"] = "无法连接到无人机，请检查WiFi连接，或者重启设备";
                    break;
                case Global.Language.English:
                    _useStrings["Info"] = "Tips";
                    _useStrings["OK"] = "OK";
                    _useStrings["Cancle"] = "Cancel";
                    _useStrings["1"] = "Please open the WIFI, connect the UAV \r\n If the Android version 5.0 or above, please turn off the data network!";
                    _useStrings["2"] = "Unable to connect to UAV, check WiFi connection, or reboot the device";
                    break;
            }

            if (!Global.IsWifiConnected(this))
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetTitle(_useStrings["Info"])
                    .SetMessage(_useStrings["1"])
                    .SetPositiveButton(_useStrings["OK"], (s, e) =>
                    {
                        Intent intent = new Intent("android.settings.WIFI_SETTINGS");//直接进入手机中的wifi网络设置界面
                        StartActivityForResult(intent, 0);
                        // After opening the Wi-Fi settings, the splash is finished and
                        // App.OnTerminate is called directly.
                        Finish();

                        GetApp().OnTerminate();
                    })
                    .SetNegativeButton(_useStrings["Cancle"], (s, e) =>
                    {
                        Finish();

                        GetApp().OnTerminate();
                    })
                    .SetCancelable(false)
                    .Show();
            }
            else if (!GetApp().FlyManager.IsConnected)
            {
                // Reached only when Wi-Fi is up but FlyManager does not report a connection; the
                // single OK button ends the activity.
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetTitle(_useStrings["Info"])
                    .SetMessage(_useStrings["2"])
                    .SetPositiveButton(_useStrings["OK"], (s, e) =>
                    {
                        Finish();

                        GetApp().OnTerminate();
                    })
                    .SetCancelable(false)
                    .Show();
            }
            else
            {

                // The splash is not finished here, so with NoHistory false it stays beneath
                // MainActivity on the back stack.
                StartActivity(typeof(MainActivity));

            }

        }

        public App GetApp()
        {
            // The cast assumes the application object is App; any other Application type throws
            // InvalidCastException.
            return (App)this.ApplicationContext;
        }

    }
}
