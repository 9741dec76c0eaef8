/*
 * Managed binding for org.videolan.libvlc.MediaPlayer and its nested Event class. Constructors
 * create the Java player from a LibVLC or a Media. Properties and Play, Pause and Stop forward
 * straight to the Java methods. Managed subclasses can override the event and release hooks, as
 * EventPlayer does in the example. Every JNI method ID is looked up once and kept in a static
 * shared by all instances.
 */
using System;
using Android.Runtime;

namespace Org.Videolan.Libvlc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']"
	[global::Android.Runtime.Register ("org/videolan/libvlc/MediaPlayer", DoNotGenerateAcw=true)]
	public partial class MediaPlayer : global::Org.Videolan.Libvlc.VLCObject {
		/// <summary>
		/// Holds the global class reference once FindClass has resolved it; new hides the base
		/// class's field.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/videolan/libvlc/MediaPlayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() to choose between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// EventPlayer reports a different type, which selects the non-virtual branches.
			get { return typeof (MediaPlayer); }
		}

		/// <summary>
		/// Wraps a Java player that already exists, such as one returned by a Java call.
		/// </summary>
		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer.Event']"
		[global::Android.Runtime.Register ("org/videolan/libvlc/MediaPlayer$Event", DoNotGenerateAcw=true)]
		public class Event : global::Org.Videolan.Libvlc.VLCEvent {

			/// <summary>
			/// Event codes bound to the Java constants. Opening through PositionChanged run from
			/// 258 to 268, then Vout through ESDeleted run from 274 to 277.
			/// </summary>
			[Register ("Opening")]
			public const int Opening = (int) 258;

			[Register ("Buffering")]
			public const int Buffering = (int) 259;

			[Register ("Playing")]
			public const int Playing = (int) 260;

			[Register ("Paused")]
			public const int Paused = (int) 261;

			[Register ("Stopped")]
			public const int Stopped = (int) 262;

			[Register ("Forward")]
			public const int Forward = (int) 263;

			[Register ("Backward")]
			public const int Backward = (int) 264;

			[Register ("EndReached")]
			public const int EndReached = (int) 265;

			[Register ("EncounteredError")]
			public const int EncounteredError = (int) 266;

			[Register ("TimeChanged")]
			public const int TimeChanged = (int) 267;

			[Register ("PositionChanged")]
			public const int PositionChanged = (int) 268;

			[Register ("Vout")]
			public const int Vout = (int) 274;

			[Register ("ScrambledChanged")]
			public const int ScrambledChanged = (int) 275;

			[Register ("ESAdded")]
			public const int ESAdded = (int) 276;

			[Register ("ESDeleted")]
			public const int ESDeleted = (int) 277;

			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The $ is the JVM name of the nested class Event.
					return JNIEnv.FindClass ("org/videolan/libvlc/MediaPlayer$Event", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Event); }
			}

			/// <summary>
			/// Wraps an event object returned from Java, as OnEventNative does.
			/// </summary>
			protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Constructor ID for the plain MediaPlayer case, cached after first use.
		/// </summary>
		static IntPtr id_ctor_Lorg_videolan_libvlc_LibVLC_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/constructor[@name='MediaPlayer' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.LibVLC']]"
		[Register (".ctor", "(Lorg/videolan/libvlc/LibVLC;)V", "")]
		public unsafe MediaPlayer (global::Org.Videolan.Libvlc.LibVLCLibVLC p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle already set means Java created the object first and this constructor runs
			// for it, so the Java object is not created twice.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// new JValue(p0) passes the Java reference of the LibVLC wrapper.
				__args [0] = new JValue (p0);
				// A managed subclass such as EventPlayer is built from its own generated Java
				// wrapper type, looked up from GetType(), so Java calls on it reach the overrides.
				if (GetType () != typeof (MediaPlayer)) {
					// Creation takes two steps. StartCreateInstance allocates the Java object, and
					// SetHandle ties it to this wrapper, taking over the local reference.
					// FinishCreateInstance then runs the Java constructor, so callbacks made
					// during construction already find the wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/videolan/libvlc/LibVLC;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/videolan/libvlc/LibVLC;)V", __args);
					return;
				}

				// For a plain MediaPlayer, the constructor "<init>" is looked up on the bound
				// class itself.
				if (id_ctor_Lorg_videolan_libvlc_LibVLC_ == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_LibVLC_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/videolan/libvlc/LibVLC;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Lorg_videolan_libvlc_Media_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/constructor[@name='MediaPlayer' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.Media']]"
		[Register (".ctor", "(Lorg/videolan/libvlc/Media;)V", "")]
		public unsafe MediaPlayer (global::Org.Videolan.Libvlc.MediaLibVLC p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same creation path as the LibVLC constructor, with a Media argument and
			// the signature (Lorg/videolan/libvlc/Media;)V.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (MediaPlayer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/videolan/libvlc/Media;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/videolan/libvlc/Media;)V", __args);
					return;
				}

				if (id_ctor_Lorg_videolan_libvlc_Media_ == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_Media_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/videolan/libvlc/Media;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_videolan_libvlc_Media_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_videolan_libvlc_Media_, __args);
			} finally {
			}
		}

		static IntPtr id_getVLCVout;
		public unsafe global::Org.Videolan.Libvlc.IVLCVout VLCVout {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='getVLCVout' and count(parameter)=0]"
			[Register ("getVLCVout", "()Lorg/videolan/libvlc/IVLCVout;", "")]
			get {
				// getVLCVout is not virtual here, so there is no non-virtual branch.
				// TransferLocalRef lets the wrapper own and release the returned local reference.
				if (id_getVLCVout == IntPtr.Zero)
					id_getVLCVout = JNIEnv.GetMethodID (class_ref, "getVLCVout", "()Lorg/videolan/libvlc/IVLCVout;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.IVLCVout> (JNIEnv.CallObjectMethod  (Handle, id_getVLCVout), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getMedia;
		static IntPtr id_setMedia_Lorg_videolan_libvlc_Media_;
		public unsafe global::Org.Videolan.Libvlc.MediaLibVLC Media {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='getMedia' and count(parameter)=0]"
			[Register ("getMedia", "()Lorg/videolan/libvlc/Media;", "")]
			get {
				if (id_getMedia == IntPtr.Zero)
					id_getMedia = JNIEnv.GetMethodID (class_ref, "getMedia", "()Lorg/videolan/libvlc/Media;");
				try {
					// GetObject reuses the managed wrapper already registered for the returned
					// Java object, when there is one.
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (JNIEnv.CallObjectMethod  (Handle, id_getMedia), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='setMedia' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.Media']]"
			[Register ("setMedia", "(Lorg/videolan/libvlc/Media;)V", "")]
			set {
				// The setter's ID is cached separately from the getter's.
				if (id_setMedia_Lorg_videolan_libvlc_Media_ == IntPtr.Zero)
					id_setMedia_Lorg_videolan_libvlc_Media_ = JNIEnv.GetMethodID (class_ref, "setMedia", "(Lorg/videolan/libvlc/Media;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod  (Handle, id_setMedia_Lorg_videolan_libvlc_Media_, __args);
				} finally {
				}
			}
		}

		static IntPtr id_getRate;
		static IntPtr id_setRate_F;
		public unsafe float Rate {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='getRate' and count(parameter)=0]"
			[Register ("getRate", "()F", "")]
			get {
				if (id_getRate == IntPtr.Zero)
					id_getRate = JNIEnv.GetMethodID (class_ref, "getRate", "()F");
				try {
					// A primitive result comes back directly, with no wrapper or reference to
					// release.
					return JNIEnv.CallFloatMethod  (Handle, id_getRate);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='setRate' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRate", "(F)V", "")]
			set {
				// The signature (F)V takes one float and returns nothing.
				if (id_setRate_F == IntPtr.Zero)
					id_setRate_F = JNIEnv.GetMethodID (class_ref, "setRate", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod  (Handle, id_setRate_F, __args);
				} finally {
				}
			}
		}

		static IntPtr id_play;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "")]
		public unsafe void Play ()
		{
			// The method ID stays valid while the class is loaded, and threads racing here store
			// the same ID.
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_play);
			} finally {
			}
		}

		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "")]
		public unsafe void Pause ()
		{
			// Pause and Stop follow the same pattern as Play: one cached ID and one void call.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_pause);
			} finally {
			}
		}

		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is built on first request. The Register attribute below names this getter
		/// so the runtime can install n_OnEventNative_IJF as the native body of the Java method.
		/// </summary>
		static Delegate cb_onEventNative_IJF;
		#pragma warning disable 0169
		static Delegate GetOnEventNative_IJFHandler ()
		{
			if (cb_onEventNative_IJF == null)
				cb_onEventNative_IJF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long, float, IntPtr>) n_OnEventNative_IJF);
			return cb_onEventNative_IJF;
		}

		/// <summary>
		/// Java calls this when onEventNative runs on a managed subclass's wrapper. It finds the
		/// wrapper for native__this without taking ownership, calls the override, and returns the
		/// event as a new local reference for Java.
		/// </summary>
		static IntPtr n_OnEventNative_IJF (IntPtr jnienv, IntPtr native__this, int p0, long p1, float p2)
		{
			global::Org.Videolan.Libvlc.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnEventNative (p0, p1, p2));
		}
		#pragma warning restore 0169

		static IntPtr id_onEventNative_IJF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='onEventNative' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='float']]"
		[Register ("onEventNative", "(IJF)Lorg/videolan/libvlc/MediaPlayer$Event;", "GetOnEventNative_IJFHandler")]
		protected override unsafe global::Org.Videolan.Libvlc.MediaPlayer.Event OnEventNative (int p0, long p1, float p2)
		{
			// Signature: int, long and float in, MediaPlayer$Event out.
			if (id_onEventNative_IJF == IntPtr.Zero)
				id_onEventNative_IJF = JNIEnv.GetMethodID (class_ref, "onEventNative", "(IJF)Lorg/videolan/libvlc/MediaPlayer$Event;");
			try {
				// The three arguments are packed on the stack in declaration order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// When the object is exactly MediaPlayer, a virtual call works. For a subclass, a
				// virtual call would land in its Java wrapper, which would call the managed
				// override again. So the base implementation is reached with a non-virtual call on
				// ThresholdClass, and that branch looks up the method ID every time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaPlayer.Event> (JNIEnv.CallObjectMethod  (Handle, id_onEventNative_IJF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaPlayer.Event> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEventNative", "(IJF)Lorg/videolan/libvlc/MediaPlayer$Event;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The release hook is wired the same way as the event hook, with no arguments and no
		/// result.
		/// </summary>
		static Delegate cb_onReleaseNative;
		#pragma warning disable 0169
		static Delegate GetOnReleaseNativeHandler ()
		{
			if (cb_onReleaseNative == null)
				cb_onReleaseNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReleaseNative);
			return cb_onReleaseNative;
		}

		/// <summary>
		/// Runs the managed OnReleaseNative for the Java object being released.
		/// </summary>
		static void n_OnReleaseNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReleaseNative ();
		}
		#pragma warning restore 0169

		static IntPtr id_onReleaseNative;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaPlayer']/method[@name='onReleaseNative' and count(parameter)=0]"
		[Register ("onReleaseNative", "()V", "GetOnReleaseNativeHandler")]
		protected override unsafe void OnReleaseNative ()
		{
			// Uses a virtual call for an exact MediaPlayer and a non-virtual call on
			// ThresholdClass for a subclass, so an override calling base does not recurse.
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
