/*
 * Exposes a Java utility class and its nested types to C# through JNI, for reading which audio
 * output and decoder a device is matched to. Each member resolves its Java class reference and
 * member ID on first use, caches them in static IntPtr fields, and then calls into Java on every
 * access. Returned local references are wrapped in managed peers. AudioOutput and Decoder wrap
 * Java enums and expose their constants and values(). AudioOutputBySOC and DecoderBySOC read and
 * write the key, value and enum fields of a Java instance through its Handle.
 */
using System;
using Android.Runtime;

namespace Org.Videolan.Libvlc.Util
{

	/// <summary>
	/// DoNotGenerateAcw tells the build not to generate a Java callable wrapper, because the Java
	/// class already exists and this type only wraps it.
	/// </summary>
	[Register ("org/videolan/libvlc/util/HWDecoderUtil", DoNotGenerateAcw=true)]
	public class HWDecoderUtil : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID; zero means it has not been looked up yet, so the first getter call
		/// fills it.
		/// </summary>
		static System.IntPtr HAS_SUBTITLES_SURFACE_jfieldId;

		/// <summary>
		/// Filled by JNIEnv.FindClass through its ref parameter on first use; later class_ref reads
		/// reuse the stored handle instead of searching again.
		/// </summary>
		internal static System.IntPtr java_class_handle;
		internal static System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/videolan/libvlc/util/HWDecoderUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this binding stands for; the runtime compares it with an
		/// instance's actual type when deciding how to call into Java.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (HWDecoderUtil); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected HWDecoderUtil (System.IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		[Register ("HAS_SUBTITLES_SURFACE")]
		public static bool HasSubtitlesSurface {
			get {
							// "Z" is the JNI signature for boolean. Only the field ID is cached,
							// so each access reads the current Java value.
							if (HAS_SUBTITLES_SURFACE_jfieldId == System.IntPtr.Zero)
				HAS_SUBTITLES_SURFACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HAS_SUBTITLES_SURFACE", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, HAS_SUBTITLES_SURFACE_jfieldId);
			}
		}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, shared by every instance created
		/// through the path below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='HWDecoderUtil']/constructor[@name='HWDecoderUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HWDecoderUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a Java handle must not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from that subclass's own
				// generated Java type, so the Java object matches the managed type rather than the
				// base class.
				if (GetType () != typeof (HWDecoderUtil)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates and FinishCreateInstance runs the "()V"
					// constructor; the handle is set in between so the peer exists before the Java
					// constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact HWDecoderUtil: look up "<init>" once, then allocate and construct against
				// class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this peer, which then owns
				// releasing it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the static Java getter; the property calls Java on every read
		/// rather than storing the result.
		/// </summary>
		static IntPtr id_getAudioOutputFromDevice;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='HWDecoderUtil']/method[@name='getAudioOutputFromDevice' and count(parameter)=0]"
		public static unsafe AudioOutput AudioOutputFromDevice {
			[Register ("getAudioOutputFromDevice", "()Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;", "GetGetAudioOutputFromDeviceHandler")]
			get {
				if (id_getAudioOutputFromDevice == IntPtr.Zero)
					id_getAudioOutputFromDevice = JNIEnv.GetStaticMethodID (class_ref, "getAudioOutputFromDevice", "()Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;");
				try {
					// The local reference returned by the Java call is passed with
					// TransferLocalRef, so GetObject takes ownership of it while building the
					// managed AudioOutput.
					return Java.Lang.Object.GetObject<AudioOutput> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAudioOutputFromDevice), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as AudioOutputFromDevice, returning a Decoder wrapper from the static Java
		/// getter.
		/// </summary>
		static IntPtr id_getDecoderFromDevice;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='HWDecoderUtil']/method[@name='getDecoderFromDevice' and count(parameter)=0]"
		public static unsafe Decoder DecoderFromDevice {
			[Register ("getDecoderFromDevice", "()Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;", "GetGetDecoderFromDeviceHandler")]
			get {
				if (id_getDecoderFromDevice == IntPtr.Zero)
					id_getDecoderFromDevice = JNIEnv.GetStaticMethodID (class_ref, "getDecoderFromDevice", "()Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
				try {
					return Java.Lang.Object.GetObject<Decoder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDecoderFromDevice), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// AudioOutput Enum Class

		[global::Android.Runtime.Register ("org/videolan/libvlc/util/HWDecoderUtil$AudioOutput", DoNotGenerateAcw=true)]
		public sealed class AudioOutput : global::Java.Lang.Enum {

			/// <summary>
			/// Field IDs for the enum constants, each resolved the first time its property is read.
			/// </summary>
			static IntPtr ALL_jfieldId;

			static IntPtr AUDIOTRACK_jfieldId;

			static IntPtr OPENSLES_jfieldId;

			/// <summary>
			/// Declared with new to hide the outer class's members, so this nested type looks up
			/// its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/util/HWDecoderUtil$AudioOutput", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AudioOutput); }
			}

			internal AudioOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("ALL")]
			public static global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput All {
				get {
										// The field signature names the nested enum type itself. A
										// wrong descriptor would make GetStaticFieldID fail at run
										// time instead of at build time.
										if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
					// The static field value is fetched on each read, and TransferLocalRef gives
					// the returned local reference to GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("AUDIOTRACK")]
			public static global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput Audiotrack {
				get {
										// Same lookup-then-read sequence as All, for the
										// AUDIOTRACK constant.
										if (AUDIOTRACK_jfieldId == IntPtr.Zero)
						AUDIOTRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUDIOTRACK", "Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUDIOTRACK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("OPENSLES")]
			public static global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput Opensles {
				get {
										// Same lookup-then-read sequence as All, for the OPENSLES
										// constant.
										if (OPENSLES_jfieldId == IntPtr.Zero)
						OPENSLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPENSLES", "Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPENSLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='HWDecoderUtil.AudioOutput']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;", "")]
			public static unsafe global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput[] Values ()
			{
				// Values calls the Java enum's values() and converts the returned Java array into
				// a managed AudioOutput array in the same order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;");
				try {
					// GetArray takes ownership of the array's local reference and wraps each
					// element as an AudioOutput.
					return (AudioOutput[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AudioOutput));
				} finally {
				}
			}

		}

		// AudioOutputBySOC Class

		[global::Android.Runtime.Register ("org/videolan/libvlc/util/HWDecoderUtil$AudioOutputBySOC", DoNotGenerateAcw=true)]
		public class AudioOutputBySOC : global::Java.Lang.Object {
			/// <summary>
			/// Instance field IDs are the same for every object of the class, so they are static.
			/// The target object is picked by Handle at each access.
			/// </summary>
			static IntPtr aout_jfieldId;

			static IntPtr key_jfieldId;

			static IntPtr value_jfieldId;

			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_videolan_libvlc_util_HWDecoderUtil_AudioOutput_;

			/// <summary>
			/// Hides the outer class_ref so this type resolves its own nested Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/util/HWDecoderUtil$AudioOutputBySOC", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AudioOutputBySOC); }
			}

			/// <summary>
			/// Only the runtime wraps existing Java objects through this constructor; no managed
			/// constructor that creates a new Java object is exposed here.
			/// </summary>
			protected AudioOutputBySOC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("aout")]
			public global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput Aout {
				get {
										if (aout_jfieldId == IntPtr.Zero)
						aout_jfieldId = JNIEnv.GetFieldID (class_ref, "aout", "Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;");
					// Reads the field of the Java object behind this peer; GetObject takes over
					// the returned local reference.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, aout_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.AudioOutput> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
										if (aout_jfieldId == IntPtr.Zero)
						aout_jfieldId = JNIEnv.GetFieldID (class_ref, "aout", "Lorg/videolan/libvlc/util/HWDecoderUtil$AudioOutput;");
					// ToLocalJniHandle yields a local reference for value. After SetField stores
					// it into the Java field, the local reference is deleted in finally, even if
					// SetField throws.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, aout_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("key")]
			public string Key {
				get {
										if (key_jfieldId == IntPtr.Zero)
						key_jfieldId = JNIEnv.GetFieldID (class_ref, "key", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, key_jfieldId);
					// GetString converts the Java string to a managed string and frees the local
					// reference.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
										if (key_jfieldId == IntPtr.Zero)
						key_jfieldId = JNIEnv.GetFieldID (class_ref, "key", "Ljava/lang/String;");
					// NewString makes a new Java string from value. Once the Java field refers to
					// it, the local reference is no longer needed and is deleted in finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, key_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("value")]
			public string Value {
				get {
										if (value_jfieldId == IntPtr.Zero)
						value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, value_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
										if (value_jfieldId == IntPtr.Zero)
						value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/String;");
					// Same create, store and delete sequence as the Key setter, for the value
					// field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, value_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
		
		// Decoder Enum Class

		[global::Android.Runtime.Register ("org/videolan/libvlc/util/HWDecoderUtil$Decoder", DoNotGenerateAcw=true)]
		public sealed class Decoder : global::Java.Lang.Enum {

			/// <summary>
			/// Field IDs for the five Decoder constants, each filled on first read of its property.
			/// </summary>
			static IntPtr ALL_jfieldId;

			static IntPtr MEDIACODEC_jfieldId;

			static IntPtr NONE_jfieldId;

			static IntPtr OMX_jfieldId;

			static IntPtr UNKNOWN_jfieldId;

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so Decoder resolves its own nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/util/HWDecoderUtil$Decoder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Decoder); }
			}

			internal Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("ALL")]
			public static global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder All {
				get {
										// Constant getters resolve the field ID once, then read
										// the static field and wrap the local reference on every
										// call.
										if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("MEDIACODEC")]
			public static global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder Mediacodec {
				get {
										// Same lookup-then-read sequence as All, for the
										// MEDIACODEC constant.
										if (MEDIACODEC_jfieldId == IntPtr.Zero)
						MEDIACODEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIACODEC", "Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MEDIACODEC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NONE")]
			public static global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder None {
				get {
										// Same lookup-then-read sequence as All, for the NONE
										// constant.
										if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("OMX")]
			public static global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder Omx {
				get {
										// Same lookup-then-read sequence as All, for the OMX
										// constant.
										if (OMX_jfieldId == IntPtr.Zero)
						OMX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OMX", "Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OMX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("UNKNOWN")]
			public static global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder Unknown {
				get {
										// Same lookup-then-read sequence as All, for the UNKNOWN
										// constant.
										if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='HWDecoderUtil.Decoder']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;", "")]
			public static unsafe global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder[] Values ()
			{
				// Calls the Java enum's values() and wraps each element of the returned array as a
				// Decoder, keeping the Java order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
				try {
					return (Decoder[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Decoder));
				} finally {
				}
			}

		}

		// DecoderBySOC Class

		[global::Android.Runtime.Register ("org/videolan/libvlc/util/HWDecoderUtil$DecoderBySOC", DoNotGenerateAcw=true)]
		public class DecoderBySOC : global::Java.Lang.Object {
			/// <summary>
			/// Instance field IDs shared by all DecoderBySOC objects; Handle selects which Java
			/// object is read or written.
			/// </summary>
			static IntPtr dec_jfieldId;

			static IntPtr key_jfieldId;

			static IntPtr value_jfieldId;

			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_videolan_libvlc_util_HWDecoderUtil_Decoder_;

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so this type resolves its own nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/util/HWDecoderUtil$DecoderBySOC", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DecoderBySOC); }
			}

			protected DecoderBySOC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("dec")]
			public global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder Dec {
				get {
										if (dec_jfieldId == IntPtr.Zero)
						dec_jfieldId = JNIEnv.GetFieldID (class_ref, "dec", "Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
					// Reads the dec field of this object and wraps it as a Decoder peer.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, dec_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.HWDecoderUtil.Decoder> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
										if (dec_jfieldId == IntPtr.Zero)
						dec_jfieldId = JNIEnv.GetFieldID (class_ref, "dec", "Lorg/videolan/libvlc/util/HWDecoderUtil$Decoder;");
					// The local reference made for value is released in finally once SetField has
					// stored it into the Java field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, dec_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("key")]
			public string Key {
				get {
										if (key_jfieldId == IntPtr.Zero)
						key_jfieldId = JNIEnv.GetFieldID (class_ref, "key", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, key_jfieldId);
					// Converts the Java string in key to a managed string and frees the local
					// reference.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
										if (key_jfieldId == IntPtr.Zero)
						key_jfieldId = JNIEnv.GetFieldID (class_ref, "key", "Ljava/lang/String;");
					// Makes a new Java string for key and deletes its local reference after
					// storing it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, key_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("value")]
			public string Value {
				get {
										if (value_jfieldId == IntPtr.Zero)
						value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, value_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
										if (value_jfieldId == IntPtr.Zero)
						value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/String;");
					// Same create, store and delete sequence as the Key setter, for the value
					// field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, value_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
