using Android.Runtime;

namespace Org.Videolan.Libvlc
{
    [Register ("org/videolan/libvlc/IVLCVout$Callback", "", "Org.Videolan.Libvlc.IVLCVoutCallbackInvoker")]
    public interface IVLCVoutCallback : IJavaObject
	{
		[Register ("onHardwareAccelerationError", "(Lorg/videolan/libvlc/IVLCVout;)V", "GetOnHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_Handler:Org.Videolan.Libvlc.IVLCVoutCallbackInvoker, VlcXamarin")]
		void OnHardwareAccelerationError (Org.Videolan.Libvlc.IVLCVout p0);

		[Register ("onNewLayout", "(Lorg/videolan/libvlc/IVLCVout;IIIIII)V", "GetOnNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIIIHandler:Org.Videolan.Libvlc.IVLCVoutCallbackInvoker, VlcXamarin")]
		void OnNewLayout (Org.Videolan.Libvlc.IVLCVout p0, int p1, int p2, int p3, int p4, int p5, int p6);

		[Register ("onSurfacesCreated", "(Lorg/videolan/libvlc/IVLCVout;)V", "GetOnSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_Handler:Org.Videolan.Libvlc.IVLCVoutCallbackInvoker, VlcXamarin")]
		void OnSurfacesCreated (Org.Videolan.Libvlc.IVLCVout p0);

		[Register ("onSurfacesDestroyed", "(Lorg/videolan/libvlc/IVLCVout;)V", "GetOnSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_Handler:Org.Videolan.Libvlc.IVLCVoutCallbackInvoker, VlcXamarin")]
		void OnSurfacesDestroyed (Org.Videolan.Libvlc.IVLCVout p0);
	}
}
