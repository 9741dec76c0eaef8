/*
 * Extends the libVLC media player so each native event is first raised on VlcEvent as a tuple of
 * its int code, long and float arguments, then passed on to the base handler.
 */
using Org.Videolan.Libvlc;
using System;

namespace cc.cytezo.uav
{
    class MediaExPlayer : MediaPlayer
    {
        public MediaExPlayer(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public MediaExPlayer(LibVLCLibVLC p0) : base(p0)
        {
        }

        public MediaExPlayer(MediaLibVLC p0) : base(p0)
        {
        }

        public event EventHandler<Tuple<int, long, float>> VlcEvent;

        protected override Event OnEventNative(int p0, long p1, float p2)
        {
            OnVlcEvent(new Tuple<int, long, float>(p0,p1,p2));
            return base.OnEventNative(p0, p1, p2);
        }      
    
        protected virtual void OnVlcEvent(Tuple<int, long, float> e)
        {
            // Raises nothing when no handler is subscribed.
            VlcEvent?.Invoke(this, e);
        }
    }
}
