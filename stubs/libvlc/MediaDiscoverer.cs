// Stand-in for libVLC's org.videolan.libvlc.MediaDiscoverer: a discovery service; with no network it finds nothing.
namespace org.videolan.libvlc
{
    public class MediaDiscoverer : VLCObject
    {
        protected override VLCEvent onEventNative(int eventType, long arg1, float arg2) => null;

        protected override void onReleaseNative() { }
    }
}
