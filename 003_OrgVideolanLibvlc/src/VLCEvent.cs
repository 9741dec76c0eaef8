/*
 * Exposes the abstract Java class org.videolan.libvlc.VLCEvent to .NET. Three protected
 * constructors create the Java object through its matching (I), (IJ) or (IF) constructor. Three
 * properties read and write its type, arg1 and arg2 fields directly on the Java object. A .NET
 * subclass gets its own Java peer through the subclass path in each constructor. VLCEventInvoker
 * lets the runtime wrap events created in Java, such as those that VLCObjectInvoker.OnEventNative
 * returns. Field and constructor IDs are resolved on first use and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Org.Videolan.Libvlc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCEvent']"
	[global::Android.Runtime.Register ("org/videolan/libvlc/VLCEvent", DoNotGenerateAcw=true)]
	public abstract partial class VLCEvent : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCEvent']/field[@name='arg1']"
		[Register ("arg1")]
		protected long Arg1 {
			// Maps to a Java long (J). It is protected, so only subclasses read it, and each read
			// goes to the Java object.
			get {
				if (arg1_jfieldId == IntPtr.Zero)
					arg1_jfieldId = JNIEnv.GetFieldID (class_ref, "arg1", "J");
				return JNIEnv.GetLongField (Handle, arg1_jfieldId);
			}
			set {
				if (arg1_jfieldId == IntPtr.Zero)
					arg1_jfieldId = JNIEnv.GetFieldID (class_ref, "arg1", "J");
				try {
					JNIEnv.SetField (Handle, arg1_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr arg1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCEvent']/field[@name='arg2']"
		[Register ("arg2")]
		protected float Arg2 {
			// Maps to a Java float (F) with the same lazy field-ID lookup as Arg1.
			get {
				if (arg2_jfieldId == IntPtr.Zero)
					arg2_jfieldId = JNIEnv.GetFieldID (class_ref, "arg2", "F");
				return JNIEnv.GetFloatField (Handle, arg2_jfieldId);
			}
			set {
				if (arg2_jfieldId == IntPtr.Zero)
					arg2_jfieldId = JNIEnv.GetFieldID (class_ref, "arg2", "F");
				try {
					JNIEnv.SetField (Handle, arg2_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr arg2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCEvent']/field[@name='type']"
		[Register ("type")]
		public int Type {
			// The only public field property, an int (I). Setting it changes the Java object's
			// field, not a .NET copy.
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				try {
					JNIEnv.SetField (Handle, type_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr type_jfieldId;
		/// <summary>
		/// Cache for class_ref. It is separate from the base class cache because new hides that
		/// member.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Used when wrapping an existing Java event, including by VLCEventInvoker.
		/// </summary>
		protected VLCEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCEvent']/constructor[@name='VLCEvent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		protected unsafe VLCEvent (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Used only on the subclass path, where the object is created by .NET type plus
			// signature instead of by a cached ID.
			const string __id = "(I)V";

			// Skips creation when a derived constructor has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array is filled before the branch because both creation paths pass
				// the same value to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A .NET subclass is created by its own type so that its Java peer class is used,
				// and the constructor returns as soon as that is done.
				if (GetType () != typeof (VLCEvent)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// The same two-path creation as the int constructor, passing an int and a long to (IJ)V.
		/// </summary>
		static IntPtr id_ctor_IJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCEvent']/constructor[@name='VLCEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register (".ctor", "(IJ)V", "")]
		protected unsafe VLCEvent (int p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IJ)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (VLCEvent)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_IJ == IntPtr.Zero)
					id_ctor_IJ = JNIEnv.GetMethodID (class_ref, "<init>", "(IJ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IJ, __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IJ, __args);
			} finally {
			}
		}

		/// <summary>
		/// The (IF)V variant. A call such as (5, 2) binds to the long overload, because C# prefers
		/// converting int to long over int to float; pass 2f to reach this one.
		/// </summary>
		static IntPtr id_ctor_IF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='VLCEvent']/constructor[@name='VLCEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register (".ctor", "(IF)V", "")]
		protected unsafe VLCEvent (int p0, float p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IF)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (VLCEvent)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_IF == IntPtr.Zero)
					id_ctor_IF = JNIEnv.GetMethodID (class_ref, "<init>", "(IF)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IF, __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IF, __args);
			} finally {
			}
		}

		/// <summary>
		/// Finds org/videolan/libvlc/VLCEvent by name once and then returns the handle cached in
		/// java_class_handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/videolan/libvlc/VLCEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VLCEvent); }
		}

	}

	/// <summary>
	/// A concrete subclass with only the wrapping constructor, so the runtime has a type to
	/// instantiate when a Java VLCEvent reference reaches .NET.
	/// </summary>
	[global::Android.Runtime.Register ("org/videolan/libvlc/VLCEvent", DoNotGenerateAcw=true)]
	internal class VLCEventInvoker : VLCEvent {

		public VLCEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (VLCEventInvoker); }
		}
	}

}
