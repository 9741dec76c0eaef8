/*
 * Launcher activity that starts the Xamarin.Forms application from the shared Biblioteca library
 * and exposes itself as a static instance for native code.
 */
using Package = Android;
namespace TelveDex.Player
{

    [Android.App.ActivityAttribute(Label = "IpTv Player", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity :  Xamarin.Forms.Platform.Android.FormsApplicationActivity
    {
        internal static MainActivity Instance { get; private set; }
   

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
             // Set before anything else so that Dependencias can start activities from this
             // context.
             MainActivity.Instance = this;
            base.OnCreate(bundle);
            Xamarin.Forms.Forms.Init(this, bundle);
            LoadApplication(new Biblioteca.App());
            
           
        }
    }
}
