/*
 * Declares the .NET view of the Java interface org.videolan.libvlc.IVLCVout and the invoker that
 * forwards calls to a Java object implementing it. Each Register attribute ties a member to its
 * Java method name and JNI signature; for example, (IIII)V means four ints and a void return. When
 * a Java IVLCVout reference reaches .NET, IVLCVoutInvoker first checks its class and then pins the
 * object's own Java class with a global reference. Each method then resolves its JNI method ID
 * against that class on first use, packs its arguments into a stack array in signature order, and
 * makes the call. The pinned class reference lives until Dispose.
 */
using System;
using Android.Runtime;

namespace Org.Videolan.Libvlc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']"
	[Register ("org/videolan/libvlc/IVLCVout", "", "Org.Videolan.Libvlc.IVLCVoutInvoker")]
	public partial interface IVLCVout : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='addCallback' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.IVLCVout.Callback']]"
		[Register ("addCallback", "(Lorg/videolan/libvlc/IVLCVout$Callback;)V", "GetAddCallback_Lorg_videolan_libvlc_IVLCVout_Callback_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void AddCallback (global::Org.Videolan.Libvlc.IVLCVoutCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='areViewsAttached' and count(parameter)=0]"
		[Register ("areViewsAttached", "()Z", "GetAreViewsAttachedHandler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		bool AreViewsAttached ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='attachViews' and count(parameter)=0]"
		[Register ("attachViews", "()V", "GetAttachViewsHandler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void AttachViews ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='detachViews' and count(parameter)=0]"
		[Register ("detachViews", "()V", "GetDetachViewsHandler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void DetachViews ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='removeCallback' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.IVLCVout.Callback']]"
		[Register ("removeCallback", "(Lorg/videolan/libvlc/IVLCVout$Callback;)V", "GetRemoveCallback_Lorg_videolan_libvlc_IVLCVout_Callback_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void RemoveCallback (global::Org.Videolan.Libvlc.IVLCVoutCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='sendMouseEvent' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("sendMouseEvent", "(IIII)V", "GetSendMouseEvent_IIIIHandler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SendMouseEvent (int p0, int p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setSubtitlesSurface' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[Register ("setSubtitlesSurface", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSubtitlesSurface_Landroid_graphics_SurfaceTexture_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetSubtitlesSurface (global::Android.Graphics.SurfaceTexture p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setSubtitlesSurface' and count(parameter)=2 and parameter[1][@type='android.view.Surface'] and parameter[2][@type='android.view.SurfaceHolder']]"
		[Register ("setSubtitlesSurface", "(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V", "GetSetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetSubtitlesSurface (global::Android.Views.Surface p0, global::Android.Views.ISurfaceHolder p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setSubtitlesView' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceView']]"
		[Register ("setSubtitlesView", "(Landroid/view/SurfaceView;)V", "GetSetSubtitlesView_Landroid_view_SurfaceView_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetSubtitlesView (global::Android.Views.SurfaceView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setSubtitlesView' and count(parameter)=1 and parameter[1][@type='android.view.TextureView']]"
		[Register ("setSubtitlesView", "(Landroid/view/TextureView;)V", "GetSetSubtitlesView_Landroid_view_TextureView_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetSubtitlesView (global::Android.Views.TextureView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setVideoSurface' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[Register ("setVideoSurface", "(Landroid/graphics/SurfaceTexture;)V", "GetSetVideoSurface_Landroid_graphics_SurfaceTexture_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetVideoSurface (global::Android.Graphics.SurfaceTexture p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setVideoSurface' and count(parameter)=2 and parameter[1][@type='android.view.Surface'] and parameter[2][@type='android.view.SurfaceHolder']]"
		[Register ("setVideoSurface", "(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V", "GetSetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetVideoSurface (global::Android.Views.Surface p0, global::Android.Views.ISurfaceHolder p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setVideoView' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceView']]"
		[Register ("setVideoView", "(Landroid/view/SurfaceView;)V", "GetSetVideoView_Landroid_view_SurfaceView_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetVideoView (global::Android.Views.SurfaceView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setVideoView' and count(parameter)=1 and parameter[1][@type='android.view.TextureView']]"
		[Register ("setVideoView", "(Landroid/view/TextureView;)V", "GetSetVideoView_Landroid_view_TextureView_Handler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetVideoView (global::Android.Views.TextureView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/interface[@name='IVLCVout']/method[@name='setWindowSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setWindowSize", "(II)V", "GetSetWindowSize_IIHandler:Org.Videolan.Libvlc.IVLCVoutInvoker, VlcXamarin")]
		void SetWindowSize (int p0, int p1);

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java-side wrapper class is built for this type, so it only ever
	/// wraps Java objects that already exist. It is the concrete type that lets a Java IVLCVout
	/// reference appear in .NET as an IVLCVout.
	/// </summary>
	[global::Android.Runtime.Register ("org/videolan/libvlc/IVLCVout", DoNotGenerateAcw=true)]
	internal class IVLCVoutInvoker : global::Java.Lang.Object, IVLCVout {

		/// <summary>
		/// Resolved once, when the type is first used, and shared by every invoker. Only Validate
		/// uses it, to check that an incoming handle really implements IVLCVout.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/videolan/libvlc/IVLCVout");

		/// <summary>
		/// A global reference to the runtime class of the wrapped object, which may be any Java
		/// class implementing IVLCVout. Every method ID below is looked up against it, and Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the .NET peer for a raw JNI handle. transfer decides whether the peer adopts and
		/// later releases the reference (TransferLocalRef or TransferGlobalRef) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		public static IVLCVout GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVLCVout> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call. A handle of the wrong class is
		/// therefore refused with InvalidCastException before Java.Lang.Object takes ownership of
		/// it. The message names the actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.videolan.libvlc.IVLCVout"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes the field before the base releases the object
		/// handle. A second Dispose then skips the delete instead of freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so Handle is already known to be an IVLCVout
		/// by the time the body runs.
		/// </summary>
		public IVLCVoutInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference keeps class_ref usable in later calls from
			// any frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps repeated wrapping from filling the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the wrapped object's own class, not the interface class, to the Java.Lang.Object
		/// machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVLCVoutInvoker); }
		}

		/// <summary>
		/// Method IDs are instance fields here, unlike the static IDs in VLCUtil, because each
		/// invoker resolves them against its own object's class. IntPtr.Zero means the ID is not
		/// resolved yet; the first call fills it and later calls reuse it.
		/// </summary>
		IntPtr id_addCallback_Lorg_videolan_libvlc_IVLCVout_Callback_;
		public unsafe void AddCallback (global::Org.Videolan.Libvlc.IVLCVoutCallback p0)
		{
			if (id_addCallback_Lorg_videolan_libvlc_IVLCVout_Callback_ == IntPtr.Zero)
				id_addCallback_Lorg_videolan_libvlc_IVLCVout_Callback_ = JNIEnv.GetMethodID (class_ref, "addCallback", "(Lorg/videolan/libvlc/IVLCVout$Callback;)V");
			// stackalloc holds the JValue array only for the length of this call. The slot order
			// must match the JNI signature, which here is a single IVLCVout$Callback reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invoked virtually on the Java object, so whichever class implements IVLCVout decides
			// what adding p0 means.
			JNIEnv.CallVoidMethod  (Handle, id_addCallback_Lorg_videolan_libvlc_IVLCVout_Callback_, __args);
		}

		IntPtr id_areViewsAttached;
		public unsafe bool AreViewsAttached ()
		{
			if (id_areViewsAttached == IntPtr.Zero)
				id_areViewsAttached = JNIEnv.GetMethodID (class_ref, "areViewsAttached", "()Z");
			// The Java boolean from ()Z comes back as a .NET bool with no further conversion.
			return JNIEnv.CallBooleanMethod  (Handle, id_areViewsAttached);
		}

		IntPtr id_attachViews;
		public unsafe void AttachViews ()
		{
			// Takes no arguments, so no JValue array is built; only the method ID has to be
			// resolved before the call.
			if (id_attachViews == IntPtr.Zero)
				id_attachViews = JNIEnv.GetMethodID (class_ref, "attachViews", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_attachViews);
		}

		IntPtr id_detachViews;
		public unsafe void DetachViews ()
		{
			// Resolves detachViews by name and signature independently of attachViews; the two
			// share nothing but class_ref.
			if (id_detachViews == IntPtr.Zero)
				id_detachViews = JNIEnv.GetMethodID (class_ref, "detachViews", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_detachViews);
		}

		IntPtr id_removeCallback_Lorg_videolan_libvlc_IVLCVout_Callback_;
		/// <summary>
		/// Mirrors AddCallback but has its own cached ID, and passes p0 as the single reference
		/// argument. What happens to a callback that was never added is up to the Java
		/// implementation.
		/// </summary>
		public unsafe void RemoveCallback (global::Org.Videolan.Libvlc.IVLCVoutCallback p0)
		{
			if (id_removeCallback_Lorg_videolan_libvlc_IVLCVout_Callback_ == IntPtr.Zero)
				id_removeCallback_Lorg_videolan_libvlc_IVLCVout_Callback_ = JNIEnv.GetMethodID (class_ref, "removeCallback", "(Lorg/videolan/libvlc/IVLCVout$Callback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeCallback_Lorg_videolan_libvlc_IVLCVout_Callback_, __args);
		}

		IntPtr id_sendMouseEvent_IIII;
		public unsafe void SendMouseEvent (int p0, int p1, int p2, int p3)
		{
			if (id_sendMouseEvent_IIII == IntPtr.Zero)
				id_sendMouseEvent_IIII = JNIEnv.GetMethodID (class_ref, "sendMouseEvent", "(IIII)V");
			// Four int slots, p0 to p3 in that order, match (IIII)V. Swapping two assignments
			// would silently send those values to the other Java parameters.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_sendMouseEvent_IIII, __args);
		}

		/// <summary>
		/// There are two setSubtitlesSurface overloads, and each caches its own method ID. JNI
		/// resolves an overload by its full signature, not by name, so the SurfaceTexture ID cannot
		/// be reused for the Surface-and-holder form.
		/// </summary>
		IntPtr id_setSubtitlesSurface_Landroid_graphics_SurfaceTexture_;
		public unsafe void SetSubtitlesSurface (global::Android.Graphics.SurfaceTexture p0)
		{
			if (id_setSubtitlesSurface_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
				id_setSubtitlesSurface_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID (class_ref, "setSubtitlesSurface", "(Landroid/graphics/SurfaceTexture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSubtitlesSurface_Landroid_graphics_SurfaceTexture_, __args);
		}

		IntPtr id_setSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_;
		public unsafe void SetSubtitlesSurface (global::Android.Views.Surface p0, global::Android.Views.ISurfaceHolder p1)
		{
			if (id_setSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_ == IntPtr.Zero)
				id_setSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_ = JNIEnv.GetMethodID (class_ref, "setSubtitlesSurface", "(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V");
			// The Surface goes in slot 0 and the holder in slot 1, matching
			// (Landroid/view/Surface;Landroid/view/SurfaceHolder;)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_, __args);
		}

		IntPtr id_setSubtitlesView_Landroid_view_SurfaceView_;
		public unsafe void SetSubtitlesView (global::Android.Views.SurfaceView p0)
		{
			if (id_setSubtitlesView_Landroid_view_SurfaceView_ == IntPtr.Zero)
				id_setSubtitlesView_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "setSubtitlesView", "(Landroid/view/SurfaceView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSubtitlesView_Landroid_view_SurfaceView_, __args);
		}

		IntPtr id_setSubtitlesView_Landroid_view_TextureView_;
		/// <summary>
		/// This overload takes a TextureView. Which setSubtitlesView runs is fixed by the .NET
		/// argument type at compile time, and that choice picks the JNI signature.
		/// </summary>
		public unsafe void SetSubtitlesView (global::Android.Views.TextureView p0)
		{
			if (id_setSubtitlesView_Landroid_view_TextureView_ == IntPtr.Zero)
				id_setSubtitlesView_Landroid_view_TextureView_ = JNIEnv.GetMethodID (class_ref, "setSubtitlesView", "(Landroid/view/TextureView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSubtitlesView_Landroid_view_TextureView_, __args);
		}

		IntPtr id_setVideoSurface_Landroid_graphics_SurfaceTexture_;
		/// <summary>
		/// The video-surface methods follow the same overload split as the subtitle ones, each with
		/// its own cached ID.
		/// </summary>
		public unsafe void SetVideoSurface (global::Android.Graphics.SurfaceTexture p0)
		{
			if (id_setVideoSurface_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
				id_setVideoSurface_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID (class_ref, "setVideoSurface", "(Landroid/graphics/SurfaceTexture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setVideoSurface_Landroid_graphics_SurfaceTexture_, __args);
		}

		IntPtr id_setVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_;
		public unsafe void SetVideoSurface (global::Android.Views.Surface p0, global::Android.Views.ISurfaceHolder p1)
		{
			if (id_setVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_ == IntPtr.Zero)
				id_setVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_ = JNIEnv.GetMethodID (class_ref, "setVideoSurface", "(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V");
			// The same two-slot layout as the Surface-and-holder subtitle overload, sent to
			// setVideoSurface instead.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_, __args);
		}

		IntPtr id_setVideoView_Landroid_view_SurfaceView_;
		public unsafe void SetVideoView (global::Android.Views.SurfaceView p0)
		{
			if (id_setVideoView_Landroid_view_SurfaceView_ == IntPtr.Zero)
				id_setVideoView_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "setVideoView", "(Landroid/view/SurfaceView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setVideoView_Landroid_view_SurfaceView_, __args);
		}

		IntPtr id_setVideoView_Landroid_view_TextureView_;
		/// <summary>
		/// The TextureView form of setVideoView. Its ID is separate from the SurfaceView form
		/// because the signatures differ.
		/// </summary>
		public unsafe void SetVideoView (global::Android.Views.TextureView p0)
		{
			if (id_setVideoView_Landroid_view_TextureView_ == IntPtr.Zero)
				id_setVideoView_Landroid_view_TextureView_ = JNIEnv.GetMethodID (class_ref, "setVideoView", "(Landroid/view/TextureView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setVideoView_Landroid_view_TextureView_, __args);
		}

		IntPtr id_setWindowSize_II;
		public unsafe void SetWindowSize (int p0, int p1)
		{
			if (id_setWindowSize_II == IntPtr.Zero)
				id_setWindowSize_II = JNIEnv.GetMethodID (class_ref, "setWindowSize", "(II)V");
			// p0 goes in slot 0 and p1 in slot 1, as two ints matching (II)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setWindowSize_II, __args);
		}
	}
}
