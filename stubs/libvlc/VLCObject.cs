// Stand-in for libVLC's org.videolan.libvlc.VLCObject and VLCEvent: a native object's life and the events it raises.
using Android.Runtime;

namespace org.videolan.libvlc
{
    public abstract class VLCObject
    {
        int references = 1;

        public bool isReleased() { lock (this) return references == 0; }

        public bool retain() { lock (this) return references > 0 && ++references > 0; }

        public void release()
        {
            lock (this) if (references == 0 || --references > 0) return;
            JNIEnv.CallVirtual(this, "onReleaseNative", "()V");
        }

        protected abstract void onReleaseNative();

        protected abstract VLCEvent onEventNative(int eventType, long arg1, float arg2);

        // What the native side reports goes to onEventNative (a managed override included) while the object lives.
        protected void dispatchEventFromNative(int eventType, long arg1, float arg2)
        {
            if (!isReleased()) JNIEnv.CallVirtual(this, "onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;", eventType, arg1, arg2);
        }
    }

    public abstract class VLCEvent
    {
        public int type;
        public long arg1;
        public float arg2;

        protected VLCEvent(int type) { this.type = type; }
        protected VLCEvent(int type, long arg1) : this(type) { this.arg1 = arg1; }
        protected VLCEvent(int type, float arg2) : this(type) { this.arg2 = arg2; }
    }
}
