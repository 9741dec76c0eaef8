/*
 * Managed binding for the Java class org.videolan.libvlc.MediaDiscoverer. Each call forwards over
 * JNI using a method ID that is looked up once and kept in a static. The event and release methods
 * also have static n_ callbacks, which Java invokes on managed subclasses to route back into their
 * overrides.
 */
using System;
using Android.Runtime;

namespace Org.Videolan.Libvlc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaDiscoverer']"
	[global::Android.Runtime.Register ("org/videolan/libvlc/MediaDiscoverer", DoNotGenerateAcw=true)]
	public partial class MediaDiscoverer : global::Org.Videolan.Libvlc.VLCObject {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns it afterwards.
				return JNIEnv.FindClass ("org/videolan/libvlc/MediaDiscoverer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the calls below whether this object is exactly
		/// this binding or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaDiscoverer); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object it already holds.
		/// </summary>
		protected MediaDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_onEventNative_IJF;
		#pragma warning disable 0169
		static Delegate GetOnEventNative_IJFHandler ()
		{
			// The delegate is made once. The Register attribute names this method so the runtime
			// can bind the delegate as the Java method's native body.
			if (cb_onEventNative_IJF == null)
				cb_onEventNative_IJF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long, float, IntPtr>) n_OnEventNative_IJF);
			return cb_onEventNative_IJF;
		}

		static IntPtr n_OnEventNative_IJF (IntPtr jnienv, IntPtr native__this, int p0, long p1, float p2)
		{
			// DoNotTransfer is used because the JNI reference belongs to the caller, so the
			// wrapper must not release it.
			global::Org.Videolan.Libvlc.MediaDiscoverer __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaDiscoverer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnEventNative (p0, p1, p2));
		}
		#pragma warning restore 0169

		static IntPtr id_onEventNative_IJF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaDiscoverer']/method[@name='onEventNative' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='float']]"
		[Register ("onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;", "GetOnEventNative_IJFHandler")]
		protected override unsafe global::Org.Videolan.Libvlc.VLCEvent OnEventNative (int p0, long p1, float p2)
		{
			// Signature (IJF) means int, long and float arguments; the ID is cached after the
			// first call.
			if (id_onEventNative_IJF == IntPtr.Zero)
				id_onEventNative_IJF = JNIEnv.GetMethodID (class_ref, "onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// An exact binding calls the method virtually. A subclass calls the Java method
				// non-virtually on this class, because a virtual call would reach its Java wrapper
				// and loop back into the managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.VLCEvent> (JNIEnv.CallObjectMethod  (Handle, id_onEventNative_IJF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.VLCEvent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_onReleaseNative;
		#pragma warning disable 0169
		static Delegate GetOnReleaseNativeHandler ()
		{
			if (cb_onReleaseNative == null)
				cb_onReleaseNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReleaseNative);
			return cb_onReleaseNative;
		}

		/// <summary>
		/// Follows the same route as events, for the void release call.
		/// </summary>
		static void n_OnReleaseNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaDiscoverer __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaDiscoverer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReleaseNative ();
		}
		#pragma warning restore 0169

		static IntPtr id_onReleaseNative;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaDiscoverer']/method[@name='onReleaseNative' and count(parameter)=0]"
		[Register ("onReleaseNative", "()V", "GetOnReleaseNativeHandler")]
		protected override unsafe void OnReleaseNative ()
		{
			if (id_onReleaseNative == IntPtr.Zero)
				id_onReleaseNative = JNIEnv.GetMethodID (class_ref, "onReleaseNative", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReleaseNative);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReleaseNative", "()V"));
			} finally {
			}
		}
	}
}
