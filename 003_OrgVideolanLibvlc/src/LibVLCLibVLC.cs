/*
 * Binds the Java class org/videolan/libvlc/LibVLC to .NET through JNI, so managed code can create
 * it, read its version strings, set a user agent and be told of native crashes. Each bound method
 * caches its JNI method ID in a static field on first use. It then calls Java normally when the
 * runtime type is exactly this class, or non-virtually on ThresholdClass when a managed subclass
 * is involved. Each overridable method also has a cb_ field, a Get…Handler method and an n_
 * method: Java calls n_ through the cached delegate, which finds the managed wrapper and runs its
 * override. The NativeCrash event sits on top of SetOnNativeCrashListener and registers one
 * implementor object whose Handler collects every subscriber.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;
using Java.IO;
using Java.Interop;
using Java.Lang;
using Java.Net;
using Java.Nio;
using Java.Util;
using Java.Util.Concurrent;
using Java.Util.Concurrent.Atomic;
using Org.Videolan.Libvlc;

namespace Org.Videolan.Libvlc {
	[global::Android.Runtime.Register ("org/videolan/libvlc/LibVLC", DoNotGenerateAcw=true)]
	public partial class LibVLCLibVLC : VLCObject {

		/// <summary>
		/// Cached JNI class reference, filled in through the ref parameter when class_ref is first
		/// read and passed back on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/videolan/libvlc/LibVLC", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every bound call compares GetType() with ThresholdType to choose between a normal and a
		/// non-virtual Java call; ThresholdClass is the Java class the non-virtual path targets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (LibVLCLibVLC); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected LibVLCLibVLC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_ArrayList_;
		/// <summary>
		/// Creates a new Java instance from a context and a list of strings, which is turned into a
		/// Java ArrayList reference for the constructor call.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/util/ArrayList;)V", "")]
		public unsafe LibVLCLibVLC (global::Android.Content.Context p0, global::System.Collections.Generic.IList<string> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The list becomes a new local JNI reference; the finally block deletes it whether
			// creation succeeds or throws, so local references do not pile up.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For a managed subclass the instance is created from the subclass's own Java type
				// by signature, so the Java object is the subclass's peer and Java can reach its
				// overrides.
				if (GetType () != typeof (LibVLCLibVLC)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/util/ArrayList;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/util/ArrayList;)V", __args);
					return;
				}

				// The constructor ID is looked up once and kept in the static field for later
				// instances.
				if (id_ctor_Landroid_content_Context_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/util/ArrayList;)V");
				// StartCreateInstance yields a local reference that SetHandle takes over;
				// FinishCreateInstance then runs the Java constructor with the same arguments,
				// after Handle is already set on this wrapper.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_util_ArrayList_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_util_ArrayList_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LibVLCLibVLC (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (LibVLCLibVLC)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for calls from Java into isReleased, built on the first request by
		/// GetIsReleasedHandler, the handler named in the getter's Register attribute.
		/// </summary>
		static Delegate cb_isReleased;
		#pragma warning disable 0169
		static Delegate GetIsReleasedHandler ()
		{
			if (cb_isReleased == null)
				cb_isReleased = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReleased);
			return cb_isReleased;
		}

		/// <summary>
		/// Runs when Java calls isReleased on a managed subclass: it resolves the managed wrapper
		/// without taking ownership of the Java reference and reads the property, which may be
		/// overridden.
		/// </summary>
		static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
		{
			Org.Videolan.Libvlc.LibVLCLibVLC __this = global::Java.Lang.Object.GetObject<Org.Videolan.Libvlc.LibVLCLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReleased;
		}
		#pragma warning restore 0169

		static IntPtr id_isReleased;
		public override bool IsReleased {
			[global::Android.Runtime.Register ("isReleased", "()Z", "GetIsReleasedHandler")]
			get {
				if (id_isReleased == IntPtr.Zero)
					id_isReleased = JNIEnv.GetMethodID (class_ref, "isReleased", "()Z");
				try {
					// Exactly this class: a normal call through the cached ID. Otherwise a
					// non-virtual call on ThresholdClass, with the ID looked up each time, reaches
					// the Java base implementation instead of going back into the managed
					// override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isReleased);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReleased", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_changeset;
		#pragma warning disable 0169
		static Delegate GetChangesetHandler ()
		{
			if (cb_changeset == null)
				cb_changeset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Changeset);
			return cb_changeset;
		}

		/// <summary>
		/// Turns the managed override's string into a new Java string handle that is returned to
		/// Java.
		/// </summary>
		static IntPtr n_Changeset (IntPtr jnienv, IntPtr native__this)
		{
			Org.Videolan.Libvlc.LibVLCLibVLC __this = global::Java.Lang.Object.GetObject<Org.Videolan.Libvlc.LibVLCLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Changeset ());
		}
		#pragma warning restore 0169

		static IntPtr id_changeset;
		[global::Android.Runtime.Register ("changeset", "()Ljava/lang/String;", "GetChangesetHandler")]
		public virtual string Changeset ()
		{
			if (id_changeset == IntPtr.Zero)
				id_changeset = JNIEnv.GetMethodID (class_ref, "changeset", "()Ljava/lang/String;");
			try {
				// The returned local reference goes to GetString with TransferLocalRef, so it is
				// released once it has been converted to a .NET string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_changeset), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeset", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_compiler;
		#pragma warning disable 0169
		static Delegate GetCompilerHandler ()
		{
			if (cb_compiler == null)
				cb_compiler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Compiler);
			return cb_compiler;
		}

		/// <summary>
		/// Same path as n_Changeset, for the Java compiler method.
		/// </summary>
		static IntPtr n_Compiler (IntPtr jnienv, IntPtr native__this)
		{
			Org.Videolan.Libvlc.LibVLCLibVLC __this = global::Java.Lang.Object.GetObject<Org.Videolan.Libvlc.LibVLCLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Compiler ());
		}
		#pragma warning restore 0169

		static IntPtr id_compiler;
		[global::Android.Runtime.Register ("compiler", "()Ljava/lang/String;", "GetCompilerHandler")]
		public virtual string Compiler ()
		{
			if (id_compiler == IntPtr.Zero)
				id_compiler = JNIEnv.GetMethodID (class_ref, "compiler", "()Ljava/lang/String;");
			try {
				// Same dispatch rule as Changeset: a normal call for this exact class, a
				// non-virtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_compiler), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compiler", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_onEventNative_IJF;
		static IntPtr id_onEventNative_IJF;
		#pragma warning disable 0169
		static Delegate GetOnEventNative_IJFHandler ()
		{
			if (cb_onEventNative_IJF == null)
				cb_onEventNative_IJF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long, float, IntPtr>) n_OnEventNative_IJF);
			return cb_onEventNative_IJF;
		}

		/// <summary>
		/// Java passes the int, long and float as they are; the managed override's Event is handed
		/// back to Java as a local JNI handle.
		/// </summary>
		static IntPtr n_OnEventNative_IJF (IntPtr jnienv, IntPtr native__this, int p0, long p1, float p2)
		{
			Org.Videolan.Libvlc.LibVLCLibVLC __this = global::Java.Lang.Object.GetObject<Org.Videolan.Libvlc.LibVLCLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnEventNative (p0, p1, p2));
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("onEventNative", "(IJF)Lorg/videolan/libvlc/LibVLC$Event;", "GetOnEventNative_IJFHandler")]
		protected override unsafe Event OnEventNative (int p0, long p1, float p2)
		{
			if (id_onEventNative_IJF == IntPtr.Zero)
				id_onEventNative_IJF = JNIEnv.GetMethodID (class_ref, "onEventNative", "(IJF)Lorg/videolan/libvlc/LibVLC$Event;");
			try {
				// The three values are packed as JValues in the order that the (IJF) signature
				// needs.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The Java result is wrapped as an Event, and the wrapper takes over its local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Event> (JNIEnv.CallObjectMethod (Handle, id_onEventNative_IJF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Event> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEventNative", "(IJF)Lorg/videolan/libvlc/LibVLC$Event;"), __args), JniHandleOwnership.TransferLocalRef);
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
		/// Runs the managed override of OnReleaseNative when Java calls onReleaseNative.
		/// </summary>
		static void n_OnReleaseNative (IntPtr jnienv, IntPtr native__this)
		{
			Org.Videolan.Libvlc.LibVLCLibVLC __this = global::Java.Lang.Object.GetObject<Org.Videolan.Libvlc.LibVLCLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReleaseNative ();
		}
		#pragma warning restore 0169

		static IntPtr id_onReleaseNative;
		[global::Android.Runtime.Register ("onReleaseNative", "()V", "GetOnReleaseNativeHandler")]
		protected override void OnReleaseNative ()
		{
			if (id_onReleaseNative == IntPtr.Zero)
				id_onReleaseNative = JNIEnv.GetMethodID (class_ref, "onReleaseNative", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onReleaseNative);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReleaseNative", "()V"));
			} finally {
			}
		}

		static IntPtr id_setOnNativeCrashListener_Lorg_videolan_libvlc_LibVLC_OnNativeCrashListener_;
		/// <summary>
		/// Has no handler method and no ThresholdType check, so it always makes a normal Java call;
		/// the NativeCrash remove accessor passes null here to clear the listener.
		/// </summary>
		[global::Android.Runtime.Register ("setOnNativeCrashListener", "(Lorg/videolan/libvlc/LibVLC$OnNativeCrashListener;)V", "")]
		public unsafe void SetOnNativeCrashListener (Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListener p0)
		{
			if (id_setOnNativeCrashListener_Lorg_videolan_libvlc_LibVLC_OnNativeCrashListener_ == IntPtr.Zero)
				id_setOnNativeCrashListener_Lorg_videolan_libvlc_LibVLC_OnNativeCrashListener_ = JNIEnv.GetMethodID (class_ref, "setOnNativeCrashListener", "(Lorg/videolan/libvlc/LibVLC$OnNativeCrashListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setOnNativeCrashListener_Lorg_videolan_libvlc_LibVLC_OnNativeCrashListener_, __args);
			} finally {
			}
		}

		static Delegate cb_setUserAgent_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setUserAgent_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetUserAgent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setUserAgent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setUserAgent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserAgent_Ljava_lang_String_Ljava_lang_String_);
			return cb_setUserAgent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java strings come in as borrowed references, so GetString uses DoNotTransfer and leaves
		/// their lifetime with the caller.
		/// </summary>
		static void n_SetUserAgent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Org.Videolan.Libvlc.LibVLCLibVLC __this = global::Java.Lang.Object.GetObject<Org.Videolan.Libvlc.LibVLCLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetUserAgent (p0, p1);
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("setUserAgent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetUserAgent_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUserAgent (string p0, string p1)
		{
			if (id_setUserAgent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserAgent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserAgent", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both arguments become new Java string local references, deleted in the finally block
			// after the call even if it throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUserAgent_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserAgent", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_version;
		#pragma warning disable 0169
		static Delegate GetVersionHandler ()
		{
			if (cb_version == null)
				cb_version = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Version);
			return cb_version;
		}

		/// <summary>
		/// Same path as n_Changeset, for the Java version method.
		/// </summary>
		static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
		{
			Org.Videolan.Libvlc.LibVLCLibVLC __this = global::Java.Lang.Object.GetObject<Org.Videolan.Libvlc.LibVLCLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version ());
		}
		#pragma warning restore 0169

		static IntPtr id_version;
		[global::Android.Runtime.Register ("version", "()Ljava/lang/String;", "GetVersionHandler")]
		public virtual string Version ()
		{
			if (id_version == IntPtr.Zero)
				id_version = JNIEnv.GetMethodID (class_ref, "version", "()Ljava/lang/String;");
			try {
				// Same dispatch rule as Changeset, with the string result converted and its local
				// reference released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_version), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "version", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the implementor that is registered with Java; EventHelper reuses it
		/// for later subscriptions.
		/// </summary>
		WeakReference weak_implementor_SetOnNativeCrashListener;

		public event EventHandler NativeCrash {
			add {
				// When there is no live implementor, EventHelper builds one through
				// __CreateIOnNativeCrashListenerImplementor and passes it to
				// SetOnNativeCrashListener; each subscription then adds value to that
				// implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListener, Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListenerImplementor> (
						ref weak_implementor_SetOnNativeCrashListener,
						__CreateIOnNativeCrashListenerImplementor,
						SetOnNativeCrashListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from the implementor's Handler; once __IsEmpty reports no handlers
				// left, the Java listener is cleared by passing null.
				global::Java.Interop.EventHelper.RemoveEventHandler<Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListener, Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListenerImplementor> (
						ref weak_implementor_SetOnNativeCrashListener,
						Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListenerImplementor.__IsEmpty,
						__v => SetOnNativeCrashListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The new implementor gets this wrapper as the sender of every NativeCrash event.
		/// </summary>
		Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListenerImplementor __CreateIOnNativeCrashListenerImplementor ()
		{
			return new Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListenerImplementor (this);
		}

		/// <summary>
		/// Managed wrapper for the nested Java LibVLC$Event type that OnEventNative returns; its
		/// only constructor wraps a Java instance that already exists.
		/// </summary>
		[global::Android.Runtime.Register ("org/videolan/libvlc/LibVLC$Event", DoNotGenerateAcw=true)]
		public class Event : VLCEvent {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/LibVLC$Event", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Event); }
			}

			protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_I;
		}

		/// <summary>
		/// The Register attribute names IOnNativeCrashListenerInvoker as the type used to wrap Java
		/// objects that implement this listener.
		/// </summary>
		[global::Android.Runtime.Register ("org/videolan/libvlc/LibVLC$OnNativeCrashListener", "", "Org.Videolan.Libvlc.LibVLCLibVLC/IOnNativeCrashListenerInvoker")]
		public interface IOnNativeCrashListener : IJavaObject, IDisposable {

			/// <summary>
			/// The connector string points to the invoker's GetOnNativeCrashHandler, which serves
			/// calls from Java into managed implementations of this method.
			/// </summary>
			[global::Android.Runtime.Register ("onNativeCrash", "()V", "GetOnNativeCrashHandler:Org.Videolan.Libvlc.LibVLCLibVLC/IOnNativeCrashListenerInvoker, VlcXamarin")]
			void OnNativeCrash ();

		}

		[global::Android.Runtime.Register ("org/videolan/libvlc/LibVLC$OnNativeCrashListener", DoNotGenerateAcw=true)]
		internal class IOnNativeCrashListenerInvoker : Java.Lang.Object, IOnNativeCrashListener {

			/// <summary>
			/// Interface class looked up once when the type is initialised; Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/videolan/libvlc/LibVLC$OnNativeCrashListener");

			/// <summary>
			/// Global reference to the wrapped object's own Java class; this invoker owns it and
			/// releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IOnNativeCrashListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnNativeCrashListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.videolan.libvlc.LibVLC.OnNativeCrashListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted and set to zero, so a second Dispose does
				// not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnNativeCrashListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// outlives the current JNI frame, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// ThresholdClass here belongs to each instance: it is the real class of the wrapped
			/// object, not a shared static.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnNativeCrashListenerInvoker); }
			}

			static Delegate cb_onNativeCrash;
			#pragma warning disable 0169
			static Delegate GetOnNativeCrashHandler ()
			{
				if (cb_onNativeCrash == null)
					cb_onNativeCrash = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNativeCrash);
				return cb_onNativeCrash;
			}

			/// <summary>
			/// Runs when Java calls onNativeCrash on a managed implementation: it finds the managed
			/// object and calls its OnNativeCrash.
			/// </summary>
			static void n_OnNativeCrash (IntPtr jnienv, IntPtr native__this)
			{
				Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListener __this = global::Java.Lang.Object.GetObject<Org.Videolan.Libvlc.LibVLCLibVLC.IOnNativeCrashListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnNativeCrash ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because the ID is looked up on this object's own
			/// class_ref.
			/// </summary>
			IntPtr id_onNativeCrash;
			/// <summary>
			/// Forwards to the wrapped Java object's onNativeCrash with a normal call.
			/// </summary>
			public unsafe void OnNativeCrash ()
			{
				if (id_onNativeCrash == IntPtr.Zero)
					id_onNativeCrash = JNIEnv.GetMethodID (class_ref, "onNativeCrash", "()V");
				try {
					JNIEnv.CallVoidMethod  (Handle, id_onNativeCrash);
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("mono/org/videolan/libvlc/LibVLC_OnNativeCrashListenerImplementor")]
		internal sealed class IOnNativeCrashListenerImplementor : global::Java.Lang.Object, IOnNativeCrashListener {

			object sender;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor before storing sender.
			/// </summary>
			public IOnNativeCrashListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/videolan/libvlc/LibVLC_OnNativeCrashListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that collects every NativeCrash subscriber; the event's add and
			/// remove accessors change it.
			/// </summary>
			public EventHandler Handler;

			/// <summary>
			/// EventHelper's test for whether the Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnNativeCrashListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// Runs when Java reports a native crash; a new EventArgs carries no data.
			/// </summary>
			public void OnNativeCrash ()
			{
				// Handler is copied to a local first, so a removal between the null check and the
				// call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
		}
	}
}
