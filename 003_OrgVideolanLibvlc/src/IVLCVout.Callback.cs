/*
 * Connects a Java callback interface to C# in both directions. The interface declares four
 * notifications, and each Register attribute ties a method to its Java name, its JNI signature and
 * a static handler getter in the invoker class. When Java calls into a managed implementation, the
 * runtime asks a getter for a cached delegate. That delegate's static n_ method resolves the Java
 * receiver and the IVLCVout argument to managed objects and calls the managed method. When managed
 * code holds only a Java-side implementation, the invoker wraps its handle and forwards each call
 * through JNI, using method IDs looked up lazily against a class reference that the constructor
 * takes and Dispose releases.
 */
using System;
using Android.Runtime;

namespace Org.Videolan.Libvlc
{
    /// <summary>
    /// The third argument names the invoker type that wraps a Java object implementing this
    /// interface when it reaches managed code without a managed peer.
    /// </summary>
    [Register ("org/videolan/libvlc/IVLCVout$Callback", "", "Org.Videolan.Libvlc.IVLCVoutCallbackInvoker")]
    public interface IVLCVoutCallback : IJavaObject
	{
		/// <summary>
		/// The signature takes one IVLCVout and returns void; the last string names the getter,
		/// type and assembly, so renaming either one breaks the binding.
		/// </summary>
		[Register ("onHardwareAccelerationError", "(Lorg/videolan/libvlc/IVLCVout;)V", "GetOnHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_Handler:Org.Videolan.Libvlc.IVLCVoutCallbackInvoker, VlcXamarin")]
		void OnHardwareAccelerationError (Org.Videolan.Libvlc.IVLCVout p0);

		/// <summary>
		/// IIIIII means six Java ints after the IVLCVout, received as p1 to p6 in that order.
		/// </summary>
		[Register ("onNewLayout", "(Lorg/videolan/libvlc/IVLCVout;IIIIII)V", "GetOnNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIIIHandler:Org.Videolan.Libvlc.IVLCVoutCallbackInvoker, VlcXamarin")]
		void OnNewLayout (Org.Videolan.Libvlc.IVLCVout p0, int p1, int p2, int p3, int p4, int p5, int p6);

		[Register ("onSurfacesCreated", "(Lorg/videolan/libvlc/IVLCVout;)V", "GetOnSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_Handler:Org.Videolan.Libvlc.IVLCVoutCallbackInvoker, VlcXamarin")]
		void OnSurfacesCreated (Org.Videolan.Libvlc.IVLCVout p0);

		[Register ("onSurfacesDestroyed", "(Lorg/videolan/libvlc/IVLCVout;)V", "GetOnSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_Handler:Org.Videolan.Libvlc.IVLCVoutCallbackInvoker, VlcXamarin")]
		void OnSurfacesDestroyed (Org.Videolan.Libvlc.IVLCVout p0);
	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java wrapper class from being produced, because this type only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("org/videolan/libvlc/IVLCVout$Callback", DoNotGenerateAcw=true)]
	internal class IVLCVoutCallbackInvoker : global::Java.Lang.Object, IVLCVoutCallback {

		/// <summary>
		/// Resolved once per type load and used only by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/videolan/libvlc/IVLCVout$Callback");

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, used for method-ID lookups
		/// and as ThresholdClass; Dispose sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for the handle; transfer states whether the wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		public static IVLCVoutCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVLCVoutCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so an incompatible handle is
			// rejected before any wrapper state is built, and the message names the object's real
			// Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.videolan.libvlc.IVLCVout.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below mean a second Dispose does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVLCVoutCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper stands for when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVLCVoutCallbackInvoker); }
		}

		/// <summary>
		/// Holds the delegate built on the first request, so repeated registrations reuse one
		/// instance.
		/// </summary>
		static Delegate cb_onHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_;
#pragma warning disable 0169
		static Delegate GetOnHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_Handler ()
		{
			// Built only once, on first request; the cast fixes the delegate shape to the JNI
			// environment, the receiver and one object argument.
			if (cb_onHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_ == null)
				cb_onHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_);
			return cb_onHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_;
		}

		static void n_OnHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these handles are JNI arguments owned by the calling
			// frame, so the wrapper must not delete them.
			global::Org.Videolan.Libvlc.IVLCVoutCallback __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVoutCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Videolan.Libvlc.IVLCVout p0 = (global::Org.Videolan.Libvlc.IVLCVout)global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHardwareAccelerationError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance and zero until the first call; it is looked up on
		/// class_ref, the concrete class, not on the interface class.
		/// </summary>
		IntPtr id_onHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_;
		public unsafe void OnHardwareAccelerationError (global::Org.Videolan.Libvlc.IVLCVout p0)
		{
			if (id_onHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_ == IntPtr.Zero)
				id_onHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_ = JNIEnv.GetMethodID (class_ref, "onHardwareAccelerationError", "(Lorg/videolan/libvlc/IVLCVout;)V");
			// One stack slot, matching the single argument in the signature; JValue(p0) passes
			// p0's Java handle, and the buffer lasts only until the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onHardwareAccelerationError_Lorg_videolan_libvlc_IVLCVout_, __args);
		}

		static Delegate cb_onNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII;
#pragma warning disable 0169
		static Delegate GetOnNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIIIHandler ()
		{
			if (cb_onNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII == null)
				cb_onNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int>) n_OnNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII);
			return cb_onNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII;
		}

		/// <summary>
		/// Passes the six ints through unchanged; only the receiver and p0 need converting from
		/// handles.
		/// </summary>
		static void n_OnNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			global::Org.Videolan.Libvlc.IVLCVoutCallback __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVoutCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Videolan.Libvlc.IVLCVout p0 = (global::Org.Videolan.Libvlc.IVLCVout)global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewLayout (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onNewLayout, resolved on the first call in the same way as the
		/// other IDs.
		/// </summary>
		IntPtr id_onNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII;
		public unsafe void OnNewLayout (global::Org.Videolan.Libvlc.IVLCVout p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			if (id_onNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII == IntPtr.Zero)
				id_onNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII = JNIEnv.GetMethodID (class_ref, "onNewLayout", "(Lorg/videolan/libvlc/IVLCVout;IIIIII)V");
			// Seven slots: index 0 holds the object and 1 to 6 hold the ints, in the order the
			// signature requires.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod  (Handle, id_onNewLayout_Lorg_videolan_libvlc_IVLCVout_IIIIII, __args);
		}

		/// <summary>
		/// Same lazy delegate cache as the others, for the surfaces-created notification.
		/// </summary>
		static Delegate cb_onSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_;
#pragma warning disable 0169
		static Delegate GetOnSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_Handler ()
		{
			if (cb_onSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_ == null)
				cb_onSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_);
			return cb_onSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_;
		}

		/// <summary>
		/// Resolves the receiver and the IVLCVout from borrowed handles, then calls the managed
		/// implementation.
		/// </summary>
		static void n_OnSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Videolan.Libvlc.IVLCVoutCallback __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVoutCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Videolan.Libvlc.IVLCVout p0 = (global::Org.Videolan.Libvlc.IVLCVout)global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfacesCreated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first forwarded call resolves it against class_ref.
		/// </summary>
		IntPtr id_onSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_;
		public unsafe void OnSurfacesCreated (global::Org.Videolan.Libvlc.IVLCVout p0)
		{
			if (id_onSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_ == IntPtr.Zero)
				id_onSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_ = JNIEnv.GetMethodID (class_ref, "onSurfacesCreated", "(Lorg/videolan/libvlc/IVLCVout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSurfacesCreated_Lorg_videolan_libvlc_IVLCVout_, __args);
		}

		/// <summary>
		/// Cached handler for the surfaces-destroyed notification, created on first request.
		/// </summary>
		static Delegate cb_onSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_;
#pragma warning disable 0169
		static Delegate GetOnSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_Handler ()
		{
			if (cb_onSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_ == null)
				cb_onSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_);
			return cb_onSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_;
		}

		/// <summary>
		/// Same conversion pattern as the created notification; any exception from the managed
		/// implementation comes out of this call.
		/// </summary>
		static void n_OnSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Videolan.Libvlc.IVLCVoutCallback __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVoutCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Videolan.Libvlc.IVLCVout p0 = (global::Org.Videolan.Libvlc.IVLCVout)global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfacesDestroyed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSurfacesDestroyed, looked up once per wrapper instance.
		/// </summary>
		IntPtr id_onSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_;
		public unsafe void OnSurfacesDestroyed (global::Org.Videolan.Libvlc.IVLCVout p0)
		{
			if (id_onSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_ == IntPtr.Zero)
				id_onSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_ = JNIEnv.GetMethodID (class_ref, "onSurfacesDestroyed", "(Lorg/videolan/libvlc/IVLCVout;)V");
			// A single JValue holds the IVLCVout handle for the void call that follows.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSurfacesDestroyed_Lorg_videolan_libvlc_IVLCVout_, __args);
		}
	}
}
