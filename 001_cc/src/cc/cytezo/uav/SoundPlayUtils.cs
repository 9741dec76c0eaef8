/*
 * Holds one shared SoundPool for the app: Init loads the 22 mp3 assets once, and Play plays one of
 * them by sound ID, doing nothing until Init has run.
 */
using Android.Content;
using Android.Media;
using Android.Runtime;
using Android.Views;

namespace cc.cytezo.uav
{
    public static class SoundPlayUtils
    {
        private static SoundPool _soundPlayer = null;
        public static void Init(Context context)
        {
            // Repeat calls return here, so the assets are loaded only by the first Init, whatever
            // context later callers pass.
            if (_soundPlayer != null) return;

            // Allows up to 10 sounds to play at once on the music stream.
            _soundPlayer = new SoundPool(10, Android.Media.Stream.Music, 5);

            // The second Load argument is a priority, not an ID; the sound IDs that Load returns
            // are not kept, so Play callers must pass the IDs the SoundPool assigns.
            _soundPlayer.Load(context.Assets.OpenFd("batteryless20.mp3"), 1);
            _soundPlayer.Load(context.Assets.OpenFd("Fixed Altitude Mode.mp3"),2);
            _soundPlayer.Load(context.Assets.OpenFd("Fixed Position Mode.mp3"),3);
            _soundPlayer.Load(context.Assets.OpenFd("Following Mode.mp3"),4);
            _soundPlayer.Load(context.Assets.OpenFd("GPSsignalisweak.mp3"),5);
            _soundPlayer.Load(context.Assets.OpenFd("Magnetic Field Interference.mp3"),6);
            _soundPlayer.Load(context.Assets.OpenFd("Orbit Mode.mp3"),7);
            _soundPlayer.Load(context.Assets.OpenFd("Surrounding Mode.mp3"),8);
            _soundPlayer.Load(context.Assets.OpenFd("9.mp3"),9);
            _soundPlayer.Load(context.Assets.OpenFd("10.mp3"),10);
            _soundPlayer.Load(context.Assets.OpenFd("11.mp3"),11);
            _soundPlayer.Load(context.Assets.OpenFd("12.mp3"),12);
            _soundPlayer.Load(context.Assets.OpenFd("13.mp3"),13);
            _soundPlayer.Load(context.Assets.OpenFd("14.mp3"),14);
            _soundPlayer.Load(context.Assets.OpenFd("15.mp3"),15);
            _soundPlayer.Load(context.Assets.OpenFd("16.mp3"),16);
            _soundPlayer.Load(context.Assets.OpenFd("17.mp3"),17);
            _soundPlayer.Load(context.Assets.OpenFd("18.mp3"),18);
            _soundPlayer.Load(context.Assets.OpenFd("19.mp3"),19);
            _soundPlayer.Load(context.Assets.OpenFd("20.mp3"),20);
            _soundPlayer.Load(context.Assets.OpenFd("21.mp3"),21);
            _soundPlayer.Load(context.Assets.OpenFd("22.mp3"),22);

        }


        public static void Play(int id)
        {
            // Plays at full volume on both channels, with priority 0, no looping (0) and normal
            // rate (1).
            _soundPlayer?.Play(id,1.0f, 1.0f, 0, 0, 1);
        }




    }
}
