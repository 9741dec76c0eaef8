/*
 * Wraps the Java class org.videolan.libvlc.util.VLCUtil so that .NET code can call its static
 * helpers and read the fields of its nested MachineSpecs objects. Each static method resolves its
 * JNI method ID once into a static field and calls the Java method on class_ref. It then turns the
 * returned local reference (a string array, a MachineSpecs, a Bitmap or a boolean) into a .NET
 * value. class_ref itself is found by name on first use and cached in java_class_handle.
 * MachineSpecs applies the same pattern to fields: each property resolves its field ID once and
 * reads or writes the Java field on every access, so no value is kept in .NET.
 */
using System;
using Android.Runtime;

namespace Org.Videolan.Libvlc.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']"
	[global::Android.Runtime.Register ("org/videolan/libvlc/util/VLCUtil", DoNotGenerateAcw=true)]
	public partial class VLCUtil : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "VLC/LibVLC/Util";
		/// <summary>
		/// Cache filled by class_ref on first use. new hides the base member of the same name, so
		/// this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Used to wrap a Java VLCUtil that already exists. The runtime passes in the handle and
		/// its ownership instead of creating a new Java object.
		/// </summary>
		protected VLCUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static because the constructor ID belongs to the fixed VLCUtil class and is valid for
		/// every instance once resolved.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/constructor[@name='VLCUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VLCUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived constructor may already have attached a Java object. Returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A .NET subclass needs its own Java peer class, so it is created by its .NET type
				// with the ()V signature. Only an exact VLCUtil instance calls VLCUtil's <init>
				// through the cached ID.
				if (GetType () != typeof (VLCUtil)) {
					// Start allocates the Java object and SetHandle adopts its local reference, so
					// the handle is in place before Finish runs the Java constructor.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
				} else {
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			} finally {
			}
		}

		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first call and returns the
		/// cached handle afterwards, so the class is searched by name only once.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/videolan/libvlc/util/VLCUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VLCUtil); }
		}

		static IntPtr id_getABIList;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/method[@name='getABIList' and count(parameter)=0]"
		[Register ("getABIList", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetABIList ()
		{
			// The returned Java String[] is turned into a .NET string[], and TransferLocalRef
			// releases the local reference in the same step.
			if (id_getABIList == IntPtr.Zero)
				id_getABIList = JNIEnv.GetStaticMethodID (class_ref, "getABIList", "()[Ljava/lang/String;");
			try {
				return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getABIList), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Same call shape as GetABIList, but it calls a different Java method with its own cached
		/// ID. The two cannot share an ID even though their signatures match, because the method
		/// names differ.
		/// </summary>
		static IntPtr id_getABIList21;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/method[@name='getABIList21' and count(parameter)=0]"
		[Register ("getABIList21", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetABIList21 ()
		{
			if (id_getABIList21 == IntPtr.Zero)
				id_getABIList21 = JNIEnv.GetStaticMethodID (class_ref, "getABIList21", "()[Ljava/lang/String;");
			try {
				return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getABIList21), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// The returned reference is wrapped as a MachineSpecs peer, whose properties then read the
		/// Java fields live.
		/// </summary>
		static IntPtr id_getMachineSpecs;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/method[@name='getMachineSpecs' and count(parameter)=0]"
		[Register ("getMachineSpecs", "()Lorg/videolan/libvlc/util/VLCUtil$MachineSpecs;", "")]
		public static unsafe global::Org.Videolan.Libvlc.Util.VLCUtil.MachineSpecs GetMachineSpecs ()
		{
			if (id_getMachineSpecs == IntPtr.Zero)
				id_getMachineSpecs = JNIEnv.GetStaticMethodID (class_ref, "getMachineSpecs", "()Lorg/videolan/libvlc/util/VLCUtil$MachineSpecs;");
			try {
				return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.Util.VLCUtil.MachineSpecs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMachineSpecs), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The four-argument getThumbnail is keyed by (LibVLC, Uri, int, int). p0 to p3 fill the
		/// slots in that order, and the Bitmap reference that comes back is wrapped with its local
		/// reference handed over.
		/// </summary>
		static IntPtr id_getThumbnail_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/method[@name='getThumbnail' and count(parameter)=4 and parameter[1][@type='org.videolan.libvlc.LibVLC'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getThumbnail", "(Lorg/videolan/libvlc/LibVLC;Landroid/net/Uri;II)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetThumbnail (global::Org.Videolan.Libvlc.LibVLCLibVLC p0, global::Android.Net.Uri p1, int p2, int p3)
		{
			if (id_getThumbnail_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_II == IntPtr.Zero)
				id_getThumbnail_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_II = JNIEnv.GetStaticMethodID (class_ref, "getThumbnail", "(Lorg/videolan/libvlc/LibVLC;Landroid/net/Uri;II)Landroid/graphics/Bitmap;");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getThumbnail_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The second getThumbnail overload, resolved by its own (Media, int, int) signature, so it
		/// keeps an ID separate from the four-argument one.
		/// </summary>
		static IntPtr id_getThumbnail_Lorg_videolan_libvlc_Media_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/method[@name='getThumbnail' and count(parameter)=3 and parameter[1][@type='org.videolan.libvlc.Media'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getThumbnail", "(Lorg/videolan/libvlc/Media;II)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetThumbnail (global::Org.Videolan.Libvlc.MediaLibVLC p0, int p1, int p2)
		{
			if (id_getThumbnail_Lorg_videolan_libvlc_Media_II == IntPtr.Zero)
				id_getThumbnail_Lorg_videolan_libvlc_Media_II = JNIEnv.GetStaticMethodID (class_ref, "getThumbnail", "(Lorg/videolan/libvlc/Media;II)Landroid/graphics/Bitmap;");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getThumbnail_Lorg_videolan_libvlc_Media_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the Java boolean for the given Context directly; the Context is passed as the
		/// single reference argument.
		/// </summary>
		static IntPtr id_hasCompatibleCPU_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/method[@name='hasCompatibleCPU' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("hasCompatibleCPU", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool HasCompatibleCPU (global::Android.Content.Context p0)
		{
			if (id_hasCompatibleCPU_Landroid_content_Context_ == IntPtr.Zero)
				id_hasCompatibleCPU_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "hasCompatibleCPU", "(Landroid/content/Context;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasCompatibleCPU_Landroid_content_Context_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='ElfData']"
		[global::Android.Runtime.Register ("org/videolan/libvlc/util/VLCUtil$ElfData", DoNotGenerateAcw=true)]
		public partial class ElfData : global::Java.Lang.Object {

			/// <summary>
			/// Only the wrapping constructor is exposed, so ElfData instances here can only come
			/// from existing Java objects.
			/// </summary>
			protected ElfData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']"
		[global::Android.Runtime.Register ("org/videolan/libvlc/util/VLCUtil$MachineSpecs", DoNotGenerateAcw=true)]
		public partial class MachineSpecs : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='bogoMIPS']"
			[Register ("bogoMIPS")]
			public float BogoMIPS {
				// Each read goes through JNI to the Java field, so two reads can differ if the
				// Java side changes the object in between.
				get {
					if (bogoMIPS_jfieldId == IntPtr.Zero)
						bogoMIPS_jfieldId = JNIEnv.GetFieldID (class_ref, "bogoMIPS", "F");
					return JNIEnv.GetFloatField (Handle, bogoMIPS_jfieldId);
				}
				// The getter and setter share one static field ID, and whichever runs first
				// resolves it. The type code F must match the Java float field, or the lookup
				// fails.
				set {
					if (bogoMIPS_jfieldId == IntPtr.Zero)
						bogoMIPS_jfieldId = JNIEnv.GetFieldID (class_ref, "bogoMIPS", "F");
					try {
						JNIEnv.SetField (Handle, bogoMIPS_jfieldId, value);
					} finally {
					}
				}
			}
			/// <summary>
			/// Static because a field ID is tied to the MachineSpecs class, not to an instance.
			/// </summary>
			static IntPtr bogoMIPS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='frequency']"
			[Register ("frequency")]
			public float Frequency {
				get {
					if (frequency_jfieldId == IntPtr.Zero)
						frequency_jfieldId = JNIEnv.GetFieldID (class_ref, "frequency", "F");
					return JNIEnv.GetFloatField (Handle, frequency_jfieldId);
				}
				set {
					if (frequency_jfieldId == IntPtr.Zero)
						frequency_jfieldId = JNIEnv.GetFieldID (class_ref, "frequency", "F");
					try {
						JNIEnv.SetField (Handle, frequency_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr frequency_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='hasArmV6']"
			[Register ("hasArmV6")]
			public bool HasArmV6 {
				// Boolean fields use the type code Z. Apart from the name and type, the pattern is
				// the same as BogoMIPS.
				get {
					if (hasArmV6_jfieldId == IntPtr.Zero)
						hasArmV6_jfieldId = JNIEnv.GetFieldID (class_ref, "hasArmV6", "Z");
					return JNIEnv.GetBooleanField (Handle, hasArmV6_jfieldId);
				}
				set {
					if (hasArmV6_jfieldId == IntPtr.Zero)
						hasArmV6_jfieldId = JNIEnv.GetFieldID (class_ref, "hasArmV6", "Z");
					try {
						JNIEnv.SetField (Handle, hasArmV6_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr hasArmV6_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='hasArmV7']"
			[Register ("hasArmV7")]
			public bool HasArmV7 {
				// Same boolean field pattern, with its own static field ID.
				get {
					if (hasArmV7_jfieldId == IntPtr.Zero)
						hasArmV7_jfieldId = JNIEnv.GetFieldID (class_ref, "hasArmV7", "Z");
					return JNIEnv.GetBooleanField (Handle, hasArmV7_jfieldId);
				}
				set {
					if (hasArmV7_jfieldId == IntPtr.Zero)
						hasArmV7_jfieldId = JNIEnv.GetFieldID (class_ref, "hasArmV7", "Z");
					try {
						JNIEnv.SetField (Handle, hasArmV7_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr hasArmV7_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='hasFpu']"
			[Register ("hasFpu")]
			public bool HasFpu {
				get {
					if (hasFpu_jfieldId == IntPtr.Zero)
						hasFpu_jfieldId = JNIEnv.GetFieldID (class_ref, "hasFpu", "Z");
					return JNIEnv.GetBooleanField (Handle, hasFpu_jfieldId);
				}
				set {
					if (hasFpu_jfieldId == IntPtr.Zero)
						hasFpu_jfieldId = JNIEnv.GetFieldID (class_ref, "hasFpu", "Z");
					try {
						JNIEnv.SetField (Handle, hasFpu_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr hasFpu_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='hasMips']"
			[Register ("hasMips")]
			public bool HasMips {
				// Same boolean field pattern. A write updates the Java object itself, so later
				// reads through JNI return the new value.
				get {
					if (hasMips_jfieldId == IntPtr.Zero)
						hasMips_jfieldId = JNIEnv.GetFieldID (class_ref, "hasMips", "Z");
					return JNIEnv.GetBooleanField (Handle, hasMips_jfieldId);
				}
				set {
					if (hasMips_jfieldId == IntPtr.Zero)
						hasMips_jfieldId = JNIEnv.GetFieldID (class_ref, "hasMips", "Z");
					try {
						JNIEnv.SetField (Handle, hasMips_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr hasMips_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='hasNeon']"
			[Register ("hasNeon")]
			public bool HasNeon {
				get {
					if (hasNeon_jfieldId == IntPtr.Zero)
						hasNeon_jfieldId = JNIEnv.GetFieldID (class_ref, "hasNeon", "Z");
					return JNIEnv.GetBooleanField (Handle, hasNeon_jfieldId);
				}
				set {
					if (hasNeon_jfieldId == IntPtr.Zero)
						hasNeon_jfieldId = JNIEnv.GetFieldID (class_ref, "hasNeon", "Z");
					try {
						JNIEnv.SetField (Handle, hasNeon_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr hasNeon_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='hasX86']"
			[Register ("hasX86")]
			public bool HasX86 {
				get {
					if (hasX86_jfieldId == IntPtr.Zero)
						hasX86_jfieldId = JNIEnv.GetFieldID (class_ref, "hasX86", "Z");
					return JNIEnv.GetBooleanField (Handle, hasX86_jfieldId);
				}
				set {
					if (hasX86_jfieldId == IntPtr.Zero)
						hasX86_jfieldId = JNIEnv.GetFieldID (class_ref, "hasX86", "Z");
					try {
						JNIEnv.SetField (Handle, hasX86_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr hasX86_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='is64bits']"
			[Register ("is64bits")]
			public bool Is64bits {
				// Same boolean field pattern, bound to the Java field named is64bits.
				get {
					if (is64bits_jfieldId == IntPtr.Zero)
						is64bits_jfieldId = JNIEnv.GetFieldID (class_ref, "is64bits", "Z");
					return JNIEnv.GetBooleanField (Handle, is64bits_jfieldId);
				}
				set {
					if (is64bits_jfieldId == IntPtr.Zero)
						is64bits_jfieldId = JNIEnv.GetFieldID (class_ref, "is64bits", "Z");
					try {
						JNIEnv.SetField (Handle, is64bits_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr is64bits_jfieldId;

			/// <summary>
			/// The nested class keeps its own class-handle cache, separate from the outer VLCUtil
			/// one.
			/// </summary>
			internal new static IntPtr java_class_handle;

			protected MachineSpecs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Distinct from VLCUtil.id_ctor: this ID resolves MachineSpecs's &lt;init&gt; against
			/// the nested class.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/constructor[@name='VLCUtil.MachineSpecs' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public MachineSpecs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The same subclass-or-exact split as the VLCUtil constructor, here applied to
					// MachineSpecs.
					if (GetType () != typeof (MachineSpecs)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
					} else {
						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
						SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
					}
				} finally {
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc.util']/class[@name='VLCUtil']/class[@name='MachineSpecs']/field[@name='processors']"
			[Register ("processors")]
			public int Processors {
				// An int field uses the type code I, read with GetIntField and written through the
				// int overload of SetField.
				get {
					if (processors_jfieldId == IntPtr.Zero)
						processors_jfieldId = JNIEnv.GetFieldID (class_ref, "processors", "I");
					return JNIEnv.GetIntField (Handle, processors_jfieldId);
				}
				set {
					if (processors_jfieldId == IntPtr.Zero)
						processors_jfieldId = JNIEnv.GetFieldID (class_ref, "processors", "I");
					try {
						JNIEnv.SetField (Handle, processors_jfieldId, value);
					} finally {
					}
				}
			}
			static IntPtr processors_jfieldId;

			/// <summary>
			/// JNI names a nested Java class with $, so the lookup name is VLCUtil$MachineSpecs
			/// rather than a dotted path.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/util/VLCUtil$MachineSpecs", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MachineSpecs); }
			}

		}

	}
}
