using Android.Runtime;

namespace Org.Videolan.Libvlc {
	public partial class VLCEvent {
	}
}
