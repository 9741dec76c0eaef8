/*
 * Wraps the Java class org/videolan/libvlc/MediaList for .NET code on Android, sending each member
 * across JNI to the Java object held in Handle. Outbound calls look up a JNI method or field ID on
 * first use and cache it. When the runtime type is exactly MediaList they make a virtual call;
 * when a managed subclass is in play they make a nonvirtual call against ThresholdClass. Inbound
 * calls run the other way: the Get...Handler methods build and cache delegates for the Java
 * methods named in the Register attributes, and each n_ method finds the managed wrapper and calls
 * the matching virtual member. The nested Event type exposes the Java event's index and media
 * fields and its three-argument constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Videolan.Libvlc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']"
	[global::Android.Runtime.Register("org/videolan/libvlc/MediaList", DoNotGenerateAcw = true)]
	public class MediaList : global::Org.Videolan.Libvlc.VLCObject
	{

		/// <summary>
		/// Holds the Java class reference for MediaList; it starts as zero and FindClass fills it
		/// on the first read of class_ref, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("org/videolan/libvlc/MediaList", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the call sites below a way to tell a plain
		/// MediaList from a managed subclass, which decides between virtual and nonvirtual JNI
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType
		{
			get
			{
				return typeof(MediaList);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected MediaList(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Mirrors the Java nested event class; the three constants are registered under the Java
		/// field names, so managed code compares against the same integer codes the Java side uses.
		/// </summary>
		[Register("org/videolan/libvlc/MediaList$Event", DoNotGenerateAcw = true)]
		public class Event : global::Org.Videolan.Libvlc.VLCEvent
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/class[@name='Event']/field[@name='EndReached']"
			[Register("EndReached")]
			public const global::System.Int32 EndReached = (int)516;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/class[@name='Event']/field[@name='ItemAdded']"
			[Register("ItemAdded")]
			public const global::System.Int32 ItemAdded = (int)512;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/class[@name='Event']/field[@name='ItemDeleted']"
			[Register("ItemDeleted")]
			public const global::System.Int32 ItemDeleted = (int)514;

			internal static IntPtr java_class_handle;
			/// <summary>
			/// The new modifier hides the inherited class_ref, so the field and constructor IDs in
			/// Event are resolved against MediaList$Event and not against the base event class.
			/// </summary>
			internal static new IntPtr class_ref
			{
				get
				{
					return JNIEnv.FindClass("org/videolan/libvlc/MediaList$Event", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass
			{
				get
				{
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType
			{
				get
				{
					return typeof(MediaList.Event);
				}
			}

			protected Event(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached JNI field ID for the Java int field "index"; it stays zero until the first
			/// get or set looks it up.
			/// </summary>
			static IntPtr index_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/class[@name='Event']/field[@name='index']"
			[Register("index")]
			public int Index
			{
				get
				{
					if (index_jfieldId == IntPtr.Zero)
						index_jfieldId = JNIEnv.GetFieldID(class_ref, "index", "I");
					// Reads the value straight from the Java object each time; no managed copy is
					// kept, so a change made on the Java side shows up on the next read.
					return JNIEnv.GetIntField(Handle, index_jfieldId);
				}

				set
				{
					if (index_jfieldId == IntPtr.Zero)
						index_jfieldId = JNIEnv.GetFieldID(class_ref, "index", "I");
					try
					{
						JNIEnv.SetField(Handle, index_jfieldId, value);
					}
					finally
					{
					}
				}
			}

			static IntPtr media_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/class[@name='Event']/field[@name='media']"
			[Register("media")]
			public unsafe global::Org.Videolan.Libvlc.MediaLibVLC Media
			{
				get
				{
					if (media_jfieldId == IntPtr.Zero)
						media_jfieldId = JNIEnv.GetFieldID(class_ref, "media", "Lorg/videolan/libvlc/Media;");
					// GetObjectField returns a new local reference; TransferLocalRef gives it to
					// the wrapper that GetObject returns, so this getter does not delete it
					// itself.
					IntPtr __ret = JNIEnv.GetObjectField(Handle, media_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC>(__ret, JniHandleOwnership.TransferLocalRef);
				}

				set
				{
					if (media_jfieldId == IntPtr.Zero)
						media_jfieldId = JNIEnv.GetFieldID(class_ref, "media", "Lorg/videolan/libvlc/Media;");
					// ToLocalJniHandle makes a local reference for value; the finally block
					// deletes it even if SetField throws, so local references do not pile up in
					// the current JNI frame.
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						JNIEnv.SetField(Handle, media_jfieldId, native_value);
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			/// <summary>
			/// Cached ID of the Java constructor that takes (int, Media, int); it is looked up only
			/// on the exact-type path below.
			/// </summary>
			static IntPtr id_ctor_ILorg_videolan_libvlc_Media_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/class[@name='Event']/constructor[@name='MediaList.Event' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.videolan.libvlc.Media'] and parameter[3][@type='int']]"
			[Register(".ctor", "(ILorg/videolan/libvlc/Media;I)V", "")]
			public unsafe Event(int p0, global::Org.Videolan.Libvlc.MediaLibVLC p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the base constructor already bound a Java object to this
				// wrapper, so no second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
				try
				{
					// The three arguments go on the stack in Java parameter order: the int p0, the
					// Media reference native_p1, then the int p2.
					JValue* __args = stackalloc JValue[3];
					__args[0] = new JValue(p0);
					__args[1] = new JValue(native_p1);
					__args[2] = new JValue(p2);
					// For a managed subclass, the instance is created from the managed type and
					// the signature string, so the Java peer matches the subclass; the cached ID
					// is not used on this path.
					if (GetType() != typeof(Event))
					{
						SetHandle(
								JNIEnv.StartCreateInstance(GetType(), "(ILorg/videolan/libvlc/Media;I)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// StartCreateInstance allocates the Java object and SetHandle binds it
						// before FinishCreateInstance runs the Java constructor, so the wrapper
						// already has its handle during that constructor.
						JNIEnv.FinishCreateInstance(Handle, "(ILorg/videolan/libvlc/Media;I)V", __args);
						return;
					}

					if (id_ctor_ILorg_videolan_libvlc_Media_I == IntPtr.Zero)
						id_ctor_ILorg_videolan_libvlc_Media_I = JNIEnv.GetMethodID(class_ref, "<init>", "(ILorg/videolan/libvlc/Media;I)V");
					SetHandle(
							JNIEnv.StartCreateInstance(class_ref, id_ctor_ILorg_videolan_libvlc_Media_I, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ILorg_videolan_libvlc_Media_I, __args);
				}
				finally
				{
					// Runs on both paths, including the early return for subclasses, so the local
					// reference for p1 is always released.
					JNIEnv.DeleteLocalRef(native_p1);
				}
			}
		}

		/// <summary>
		/// cb_getCount caches the delegate for calls coming in from Java; id_getCount caches the
		/// method ID for calls going out to Java.
		/// </summary>
		static Delegate cb_getCount;
		static IntPtr id_getCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/method[@name='getCount' and count(parameter)=0]"
		public virtual unsafe int Count
		{
			[Register("getCount", "()I", "GetGetCountHandler")]
			get
			{
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID(class_ref, "getCount", "()I");
				try
				{
					// For the exact type, a virtual call lets Java choose its most-derived
					// getCount. For a subclass, the nonvirtual call is pinned to ThresholdClass so
					// Java's own implementation runs instead of re-entering a managed override
					// through n_GetCount. That branch looks up the method ID on every call.
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getCount);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCount", "()I"));
				}
				finally
				{
				}
			}
		}

		static Delegate cb_isLocked;
		static IntPtr id_isLocked;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/method[@name='isLocked' and count(parameter)=0]"
		protected virtual unsafe bool IsLocked
		{
			// Same dispatch pattern as Count, exposed only to subclasses; the value is read from
			// Java on each access and is not cached.
			[Register("isLocked", "()Z", "GetIsLockedHandler")]
			get
			{
				if (id_isLocked == IntPtr.Zero)
					id_isLocked = JNIEnv.GetMethodID(class_ref, "isLocked", "()Z");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallBooleanMethod(Handle, id_isLocked);
					else
						return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isLocked", "()Z"));
				}
				finally
				{
				}
			}
		}

		static Delegate cb_isReleased;
		static IntPtr id_isReleased;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/method[@name='isReleased' and count(parameter)=0]"
		public override unsafe bool IsReleased
		{
			// Overrides the base VLCObject member by asking the Java object on each access, using
			// the same exact-type versus subclass dispatch as Count.
			[Register("isReleased", "()Z", "GetIsReleasedHandler")]
			get
			{
				if (id_isReleased == IntPtr.Zero)
					id_isReleased = JNIEnv.GetMethodID(class_ref, "isReleased", "()Z");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallBooleanMethod(Handle, id_isReleased);
					else
						return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isReleased", "()Z"));
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getMediaAt_I;
		static IntPtr id_getMediaAt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/method[@name='getMediaAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("getMediaAt", "(I)Lorg/videolan/libvlc/Media;", "GetGetMediaAt_IHandler")]
		public virtual unsafe global::Org.Videolan.Libvlc.MediaLibVLC GetMediaAt(int p0)
		{
			if (id_getMediaAt_I == IntPtr.Zero)
				id_getMediaAt_I = JNIEnv.GetMethodID(class_ref, "getMediaAt", "(I)Lorg/videolan/libvlc/Media;");
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);

				if (GetType() == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC>(JNIEnv.CallObjectMethod(Handle, id_getMediaAt_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMediaAt", "(I)Lorg/videolan/libvlc/Media;"), __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		static Delegate cb_onEventNative_IJF;
		static IntPtr id_onEventNative_IJF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/method[@name='onEventNative' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='float']]"
		[Register("onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;", "GetOnEventNative_IJFHandler")]
		protected override unsafe global::Org.Videolan.Libvlc.VLCEvent OnEventNative(int p0, long p1, float p2)
		{
			if (id_onEventNative_IJF == IntPtr.Zero)
				id_onEventNative_IJF = JNIEnv.GetMethodID(class_ref, "onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;");
			try
			{
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(p2);

				if (GetType() == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.VLCEvent>(JNIEnv.CallObjectMethod(Handle, id_onEventNative_IJF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.VLCEvent>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onEventNative", "(IJF)Lorg/videolan/libvlc/VLCEvent;"), __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		static Delegate cb_onReleaseNative;
		static IntPtr id_onReleaseNative;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/method[@name='onReleaseNative' and count(parameter)=0]"
		[Register("onReleaseNative", "()V", "GetOnReleaseNativeHandler")]
		protected override unsafe void OnReleaseNative()
		{
			if (id_onReleaseNative == IntPtr.Zero)
				id_onReleaseNative = JNIEnv.GetMethodID(class_ref, "onReleaseNative", "()V");
			try
			{
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_onReleaseNative);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReleaseNative", "()V"));
			}
			finally
			{
			}
		}

		/// <summary>
		/// Named as the third argument of the Register attribute on Count's getter; it builds the
		/// delegate once, stores it in cb_getCount and returns the same instance after that.
		/// </summary>
		static Delegate GetGetCountHandler()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point for a Java call into a managed object; DoNotTransfer is used because
		/// native__this belongs to the Java caller and must not be released here.
		/// </summary>
		static int n_GetCount(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaList __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual Count, so a managed subclass override answers the Java call.
			return __this.Count;
		}

		/// <summary>
		/// Same caching pattern as GetGetCountHandler, for isLocked.
		/// </summary>
		static Delegate GetIsLockedHandler()
		{
			if (cb_isLocked == null)
				cb_isLocked = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsLocked);
			return cb_isLocked;
		}

		static bool n_IsLocked(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaList __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLocked;
		}

		/// <summary>
		/// Same caching pattern as GetGetCountHandler, for isReleased.
		/// </summary>
		static Delegate GetIsReleasedHandler()
		{
			if (cb_isReleased == null)
				cb_isReleased = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsReleased);
			return cb_isReleased;
		}

		static bool n_IsReleased(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaList __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReleased;
		}

		/// <summary>
		/// Same caching pattern, with a delegate that also takes the int index.
		/// </summary>
		static Delegate GetGetMediaAt_IHandler()
		{
			if (cb_getMediaAt_I == null)
				cb_getMediaAt_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetMediaAt_I);
			return cb_getMediaAt_I;
		}

		static IntPtr n_GetMediaAt_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Videolan.Libvlc.MediaList __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which is returned to the
			// Java caller.
			return JNIEnv.ToLocalJniHandle(__this.GetMediaAt(p0));
		}

		/// <summary>
		/// Same caching pattern, for the three-argument event callback.
		/// </summary>
		static Delegate GetOnEventNative_IJFHandler()
		{
			if (cb_onEventNative_IJF == null)
				cb_onEventNative_IJF = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, long, float, IntPtr>)n_OnEventNative_IJF);
			return cb_onEventNative_IJF;
		}

		static IntPtr n_OnEventNative_IJF(IntPtr jnienv, IntPtr native__this, int p0, long p1, float p2)
		{
			global::Org.Videolan.Libvlc.MediaList __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnEventNative and returns the event as a new local reference for
			// Java.
			return JNIEnv.ToLocalJniHandle(__this.OnEventNative(p0, p1, p2));
		}

		/// <summary>
		/// Same caching pattern; this delegate is an Action because onReleaseNative returns void.
		/// </summary>
		static Delegate GetOnReleaseNativeHandler()
		{
			if (cb_onReleaseNative == null)
				cb_onReleaseNative = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnReleaseNative);
			return cb_onReleaseNative;
		}

		static void n_OnReleaseNative(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaList __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReleaseNative();
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a MediaDiscoverer.
		/// </summary>
		static IntPtr id_ctor_Lorg_videolan_libvlc_MediaDiscoverer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/constructor[@name='MediaList' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.MediaDiscoverer']]"
		[Register(".ctor", "(Lorg/videolan/libvlc/MediaDiscoverer;)V", "")]
		public unsafe MediaList(global::Org.Videolan.Libvlc.MediaDiscoverer p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, as in the Event constructor.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// For a managed subclass, the Java object is created from the managed type and the
				// signature string, and not from the cached constructor ID.
				if (GetType() != typeof(MediaList))
				{
					SetHandle(
							JNIEnv.StartCreateInstance(GetType(), "(Lorg/videolan/libvlc/MediaDiscoverer;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Lorg/videolan/libvlc/MediaDiscoverer;)V", __args);
					return;
				}

				if (id_ctor_Lorg_videolan_libvlc_MediaDiscoverer_ == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_MediaDiscoverer_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/videolan/libvlc/MediaDiscoverer;)V");
				SetHandle(
						JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_videolan_libvlc_MediaDiscoverer_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_videolan_libvlc_MediaDiscoverer_, __args);
			}
			finally
			{
				// Releases the local reference made for p0 on every path, including the early
				// subclass return.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a LibVLC instance; the parameter's managed
		/// type is LibVLCLibVLC.
		/// </summary>
		static IntPtr id_ctor_Lorg_videolan_libvlc_LibVLC_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/constructor[@name='MediaList' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.LibVLC']]"
		[Register(".ctor", "(Lorg/videolan/libvlc/LibVLC;)V", "")]
		public unsafe MediaList(global::Org.Videolan.Libvlc.LibVLCLibVLC p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// Same two-path creation as the MediaDiscoverer constructor; only the JNI
				// signature string differs.
				if (GetType() != typeof(MediaList))
				{
					SetHandle(
							JNIEnv.StartCreateInstance(GetType(), "(Lorg/videolan/libvlc/LibVLC;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Lorg/videolan/libvlc/LibVLC;)V", __args);
					return;
				}

				if (id_ctor_Lorg_videolan_libvlc_LibVLC_ == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_LibVLC_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/videolan/libvlc/LibVLC;)V");
				SetHandle(
						JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a single Media; the parameter's managed
		/// type is MediaLibVLC.
		/// </summary>
		static IntPtr id_ctor_Lorg_videolan_libvlc_Media_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='MediaList']/constructor[@name='MediaList' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.Media']]"
		[Register(".ctor", "(Lorg/videolan/libvlc/Media;)V", "")]
		public unsafe MediaList(global::Org.Videolan.Libvlc.MediaLibVLC p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// Subclasses are again created by managed type, and the exact type uses class_ref
				// with the cached ID; both paths bind the handle before FinishCreateInstance runs
				// the Java constructor.
				if (GetType() != typeof(MediaList))
				{
					SetHandle(
							JNIEnv.StartCreateInstance(GetType(), "(Lorg/videolan/libvlc/Media;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Lorg/videolan/libvlc/Media;)V", __args);
					return;
				}

				if (id_ctor_Lorg_videolan_libvlc_Media_ == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_Media_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/videolan/libvlc/Media;)V");
				SetHandle(
						JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_videolan_libvlc_Media_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_videolan_libvlc_Media_, __args);
			}
			finally
			{
				// Deletes the local reference for p0 whether creation succeeds or throws.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

	}
}
