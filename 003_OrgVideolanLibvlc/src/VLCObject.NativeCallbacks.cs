/*
 * Binds the Java callbacks onReleaseNative and onEventNative to abstract methods that each
 * VLCObject subclass implements.
 */
using Android.Runtime;

namespace Org.Videolan.Libvlc {
	public partial class VLCObject {
		[Register ("onReleaseNative", "()V", "GetOnReleaseNativeHandler")]
		protected abstract void OnReleaseNative ();

		[Register ("onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;", "GetOnEventNative_IJFHandler")]
		protected abstract VLCEvent OnEventNative (int p0, long p1, float p2);
	}
}
