// Stand-in for libVLC's org.videolan.libvlc.MediaPlayer: a plain player, no decoding, that raises libVLC's events as it plays.
namespace org.videolan.libvlc
{
    public class MediaPlayer : VLCObject
    {
        public class Event : VLCEvent
        {
            public const int Opening = 258, Playing = 260, Paused = 261, Stopped = 262, Vout = 274;
            public Event(int type, long arg1, float arg2) : base(type, arg1) { this.arg2 = arg2; }
        }

        readonly AWindow window;
        Media media;
        float rate = 1;
        int state = Media.State.NothingSpecial;

        public MediaPlayer(LibVLC libVLC) { window = new AWindow(this); }
        public MediaPlayer(Media media) : this((LibVLC)null) { setMedia(media); }

        public IVLCVout getVLCVout() => window;
        public Media getMedia() => media;
        // The player holds its own reference to its media, given back when the media changes or the player is released.
        public void setMedia(Media media) { media?.retain(); this.media?.release(); this.media = media; }
        public float getRate() => rate;
        public void setRate(float rate) => this.rate = rate;

        // Playing, pausing and stopping move the media's state; Vout carries the count of views attached.
        public void play()
        {
            if (media == null || state == Media.State.Playing) return;
            if (state != Media.State.Paused) Raise(Media.State.Opening, Event.Opening, 0);
            Raise(Media.State.Playing, Event.Playing, 0);
            if (window.viewsAttached() > 0) dispatchEventFromNative(Event.Vout, window.viewsAttached(), 0);
        }

        public void pause() { if (state == Media.State.Playing) Raise(Media.State.Paused, Event.Paused, 0); }

        public void stop() { if (state == Media.State.Opening || state == Media.State.Playing || state == Media.State.Paused) Raise(Media.State.Stopped, Event.Stopped, 0); }

        // A video output exists while playing or paused; attaching or detaching views changes its count.
        internal void ViewsChanged() { if (state == Media.State.Playing || state == Media.State.Paused) dispatchEventFromNative(Event.Vout, window.viewsAttached(), 0); }

        /// <summary>
        /// Events fire at once on the calling thread, before play, pause or stop return; libVLC
        /// raises them asynchronously from its own threads.
        /// </summary>
        void Raise(int newState, int eventType, long arg1)
        {
            state = newState;
            media.setState(newState);
            dispatchEventFromNative(eventType, arg1, 0);
        }

        protected override VLCEvent onEventNative(int eventType, long arg1, float arg2) => new Event(eventType, arg1, arg2);

        protected override void onReleaseNative() => media?.release();
    }
}
