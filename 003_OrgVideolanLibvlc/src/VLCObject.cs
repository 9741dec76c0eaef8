using Android.Runtime;

namespace Org.Videolan.Libvlc {
	public partial class VLCObject {
		[Register ("onReleaseNative", "()V", "GetOnReleaseNativeHandler")]
		protected abstract void OnReleaseNative ();
	}
}
