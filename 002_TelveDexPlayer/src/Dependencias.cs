/*
 * Android side of the shared IPlayer interface, registered with Xamarin.Forms DependencyService by
 * the assembly attribute. Both launch methods start activities from MainActivity.Instance, which
 * MainActivity.OnCreate sets.
 */
using Biblioteca.Android;
using Xamarin.Forms;
using Android.Content;
using Android.OS;
[assembly: Xamarin.Forms.Dependency(typeof(TelveDex.Player.Dependencias))]

namespace TelveDex.Player
{
    public class Dependencias : IPlayer
    {
        public void StartPlayer()
        {


                var activity = MainActivity.Instance;
                var intent = new Intent(activity, typeof(PlayerActivity));

                activity.StartActivity(intent);
            

        }

        public void StartEmby()
        {
            var activity = MainActivity.Instance;
            var intent = new Intent(activity, typeof(EmbyActivity));
            activity.StartActivity(intent);
        }

        public void CloseApp()
        {
            int pid = Android.OS.Process.MyPid();
            // Ends the app by killing its own process id rather than finishing activities.
            Android.OS.Process.KillProcess(pid);
        }
    }
}
