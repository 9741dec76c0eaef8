// Stand-in for Android's Android.Media: SoundPool, whose plays are recorded in Phone.Sounds.
using System.Collections.Generic;
using Android.App;
using Android.Content.Res;

namespace Android.Media
{
    public enum Stream { Music = 3 }

    public class SoundPool : Java.Lang.Object
    {
        readonly List<string> sounds = new List<string>();
        public SoundPool(int maxStreams, Stream streamType, int srcQuality) { }
        public int Load(AssetFileDescriptor afd, int priority) { sounds.Add(afd.Name); return sounds.Count; }
        /// <summary>
        /// Volumes, priority, loop and rate are ignored in this stub; a play is only recorded.
        /// </summary>
        public int Play(int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate)
        {
            if (soundID < 1 || soundID > sounds.Count) return 0;
            Phone.Sounds.Add(sounds[soundID - 1]);
            return Phone.Sounds.Count;
        }
    }
}
