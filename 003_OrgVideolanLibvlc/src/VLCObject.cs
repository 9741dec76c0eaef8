/*
 * Exposes the abstract Java class org.videolan.libvlc.VLCObject, whose type parameter must extend
 * VLCEvent, with calls in both directions. Release, Retain and IsReleased called from .NET go to
 * the Java object. For a .NET subclass, Java calls to isReleased and onReleaseNative enter through
 * the n_ callbacks, which look up the existing .NET peer and invoke its member, so a .NET override
 * runs. VLCObjectInvoker wraps objects created in Java and forwards onReleaseNative and
 * onEventNative back to Java.
 */
using System;
using Android.Runtime;

namespace Org.Videolan.Libvlc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCObject']"
	[global::Android.Runtime.Register ("org/videolan/libvlc/VLCObject", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.videolan.libvlc.VLCEvent"})]
	public abstract partial class VLCObject : Java.Lang.Object {
		internal new static IntPtr java_class_handle;

		// Used when wrapping an existing Java VLCObject, as VLCObjectInvoker does.
		protected VLCObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/videolan/libvlc/VLCObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VLCObject); }
		}

		// The marshalling delegate, built on the first request and handed out on every later one.
		static Delegate cb_isReleased;
		#pragma warning disable 0169
		// Named in the Register attribute on IsReleased. It supplies the delegate that routes a
		// Java isReleased call to n_IsReleased.
		static Delegate GetIsReleasedHandler ()
		{
			if (cb_isReleased == null)
				cb_isReleased = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReleased);
			return cb_isReleased;
		}

		// Entry point from Java. DoNotTransfer is used because the reference belongs to the Java
		// caller. The method finds the .NET peer and returns its IsReleased, which may be
		// overridden.
		static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
		{
			VLCObject __this = global::Java.Lang.Object.GetObject<VLCObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReleased;
		}
		#pragma warning restore 0169

		static IntPtr id_isReleased;
		public virtual bool IsReleased {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCObject']/method[@name='isReleased' and count(parameter)=0]"
			[Register ("isReleased", "()Z", "GetIsReleasedHandler")]
			get {
				if (id_isReleased == IntPtr.Zero)
					id_isReleased = JNIEnv.GetMethodID (class_ref, "isReleased", "()Z");
				try {
					// Example: on a VLCObjectInvoker, GetType() equals ThresholdType, so a virtual
					// call lets the Java object's own isReleased answer. On a .NET subclass,
					// ThresholdType stays VLCObject, so Java's base isReleased is called
					// non-virtually, and a .NET override calling base.IsReleased does not loop
					// back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isReleased);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReleased", "()Z"));
				} finally {
				}
			}
		}

		// Cached delegate for the onReleaseNative callback, built once, as with cb_isReleased.
		static Delegate cb_onReleaseNative;
		#pragma warning disable 0169
		static Delegate GetOnReleaseNativeHandler ()
		{
			if (cb_onReleaseNative == null)
				cb_onReleaseNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReleaseNative);
			return cb_onReleaseNative;
		}

		// Routes a Java onReleaseNative call to the .NET peer's OnReleaseNative, so a .NET
		// subclass's override runs.
		static void n_OnReleaseNative (IntPtr jnienv, IntPtr native__this)
		{
			VLCObject __this = global::Java.Lang.Object.GetObject<VLCObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReleaseNative ();
		}
		#pragma warning restore 0169

		// Non-virtual in .NET, but the Java call is virtual, so the Java class of the wrapped
		// object decides what release does.
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCObject']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_release);
			} finally {
			}
		}

		// Returns the Java boolean result of retain unchanged.
		static IntPtr id_retain;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCObject']/method[@name='retain' and count(parameter)=0]"
		[Register ("retain", "()Z", "")]
		public bool Retain ()
		{
			if (id_retain == IntPtr.Zero)
				id_retain = JNIEnv.GetMethodID (class_ref, "retain", "()Z");
			try {
				return JNIEnv.CallBooleanMethod  (Handle, id_retain);
			} finally {
			}
		}

	}

	/// <summary>
	/// The concrete wrapper for Java-created VLCObjects. It reports itself as ThresholdType, so
	/// IsReleased calls on it go virtually to Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/videolan/libvlc/VLCObject", DoNotGenerateAcw=true)]
	internal class VLCObjectInvoker : VLCObject {

		public VLCObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (VLCObjectInvoker); }
		}

		static IntPtr id_onReleaseNative;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCObject']/method[@name='onReleaseNative' and count(parameter)=0]"
		[Register ("onReleaseNative", "()V", "GetOnReleaseNativeHandler")]
		protected override unsafe void OnReleaseNative ()
		{
			// Resolved against VLCObject's class, but invoked virtually, so the wrapped object's
			// own implementation runs.
			if (id_onReleaseNative == IntPtr.Zero)
				id_onReleaseNative = JNIEnv.GetMethodID (class_ref, "onReleaseNative", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onReleaseNative);
			} finally {
			}
		}

		static IntPtr id_onEventNative_IJF;
		[Register ("onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;", "GetOnEventNative_IJFHandler")]
		protected override unsafe VLCEvent OnEventNative (int p0, long p1, float p2)
		{
			if (id_onEventNative_IJF == IntPtr.Zero)
				id_onEventNative_IJF = JNIEnv.GetMethodID (class_ref, "onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;");
			try {
				// The int, long and float fill three slots in that order, matching (IJF).
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The returned VLCEvent local reference is wrapped with TransferLocalRef, so the
				// .NET peer takes ownership of it. VLCEventInvoker is the concrete type available
				// for wrapping the abstract VLCEvent.
				return global::Java.Lang.Object.GetObject<VLCEvent> (JNIEnv.CallObjectMethod  (Handle, id_onEventNative_IJF, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
