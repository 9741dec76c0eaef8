/*
 * Exposes the Java class org.videolan.libvlc.Media and its nested helper classes to C# through
 * JNI, so managed code can create media objects, read track fields, query metadata and state,
 * manage slaves and start parsing. Each wrapper type caches its Java class handle on first use,
 * then resolves field and method IDs lazily into static fields shared by all instances. Outgoing
 * calls compare GetType() with ThresholdType: an exact wrapper instance gets a normal virtual JNI
 * call, and a managed subclass gets a nonvirtual call pinned to ThresholdClass. Incoming calls
 * from Java land in the static n_ methods, which find the managed peer and forward to the public
 * member; their delegates are built on demand by the handler methods named in each Register
 * attribute. Java local references made for strings are deleted in finally blocks, and returned
 * references are handed over with TransferLocalRef so conversion releases them.
 */
using System;
using System.Linq;
using System.Text;

using Android.Runtime;

namespace Org.Videolan.Libvlc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']"
	[global::Android.Runtime.Register ("org/videolan/libvlc/Media", DoNotGenerateAcw=true)]
	public partial class MediaLibVLC : global::Org.Videolan.Libvlc.VLCObject {
		/// <summary>
		/// Cache slot for the Java class reference of org/videolan/libvlc/Media; it stays
		/// IntPtr.Zero until class_ref is first read. It is static, so one lookup serves every
		/// MediaLibVLC instance.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first read and returns the cached handle on
		/// later reads, so the many GetMethodID and GetStaticMethodID lookups below pay for the
		/// class search only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/videolan/libvlc/Media", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this marks where the Java Media class meets managed code:
		/// when GetType() differs from ThresholdType, members call the Java method nonvirtually on
		/// this class instead of dispatching normally.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Written as global::System.Type because the nested class MediaLibVLC.Type would otherwise
		/// shadow System.Type inside this class. Returning the exact wrapper type means only
		/// instances of a managed subclass fail the GetType() == ThresholdType test.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaLibVLC); }
		}

		/// <summary>
		/// Wraps an existing Java Media reference instead of creating one; transfer tells the
		/// wrapper whether to take over the reference passed in, as with TransferLocalRef for a
		/// fresh JNI result, or leave it to its owner, as with DoNotTransfer.
		/// </summary>
		protected MediaLibVLC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$AudioTrack']"
		[Register ("org/videolan/libvlc/Media$AudioTrack", DoNotGenerateAcw=true)]
		public class AudioTrack : global::Org.Videolan.Libvlc.MediaLibVLC.Track {
			// The following are fields from: org.videolan.libvlc.Media.AudioTrack

			[Register ("channels")]
			public int Channels {
				// Reads the Java int field channels directly; a field read involves no method
				// dispatch, so the ThresholdType check used by the method wrappers is not needed
				// here.
				get {
					// IntPtr.Zero means the ID has not been resolved yet; after the first lookup
					// against AudioTrack's class_ref the check is skipped for every instance.
					if (channels_jfieldId == IntPtr.Zero)
						channels_jfieldId = JNIEnv.GetFieldID (class_ref, "channels", "I");
					return JNIEnv.GetIntField (Handle, channels_jfieldId);
				}

				// Writes straight into the Java object's field, so Java code reading channels on
				// the same object sees the new value at once; nothing is validated on the managed
				// side, so a negative count passes through unchanged.
				set {
					if (channels_jfieldId == IntPtr.Zero)
						channels_jfieldId = JNIEnv.GetFieldID (class_ref, "channels", "I");
					try {
						JNIEnv.SetField (Handle, channels_jfieldId, value);
					} finally {
					}
				}
			}


			/// <summary>
			/// Same lazy field-ID pattern as Channels, for the int field rate; getter and setter
			/// share rate_jfieldId, so whichever runs first performs the lookup.
			/// </summary>
			[Register ("rate")]
			public int Rate {
				get {
					if (rate_jfieldId == IntPtr.Zero)
						rate_jfieldId = JNIEnv.GetFieldID (class_ref, "rate", "I");
					return JNIEnv.GetIntField (Handle, rate_jfieldId);
				}

				set {
					if (rate_jfieldId == IntPtr.Zero)
						rate_jfieldId = JNIEnv.GetFieldID (class_ref, "rate", "I");
					try {
						JNIEnv.SetField (Handle, rate_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static because JNI field IDs belong to a class rather than an object; the ID
			/// resolved for one AudioTrack serves every AudioTrack wrapper.
			/// </summary>
			static IntPtr channels_jfieldId;

			static IntPtr rate_jfieldId;
			/// <summary>
			/// AudioTrack's own class cache; the new declaration makes class_ref inside AudioTrack
			/// resolve to Media$AudioTrack instead of the Track base, which is needed because
			/// channels and rate are looked up on that subclass.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$AudioTrack", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the virtual/nonvirtual choice at Media$AudioTrack; the AudioTrack members
			/// shown here are field accessors, which do not consult it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AudioTrack); }
			}

			/// <summary>
			/// AudioTrack has no public constructor, so managed code cannot create one; instances
			/// only appear when the runtime wraps an existing Java AudioTrack reference with this
			/// constructor.
			/// </summary>
			protected AudioTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Event']"
		[Register ("org/videolan/libvlc/Media$Event", DoNotGenerateAcw=true)]
		public class Event : global::Org.Videolan.Libvlc.VLCEvent {
			// The following are fields from: org.videolan.libvlc.Media.Event

			[Register ("DurationChanged")]
			public const int DurationChanged = (int) 2;

			/// <summary>
			/// These event-type numbers are C# const values, so callers compile the number into
			/// their own code; a different value on the Java side would not be picked up until
			/// these constants change too.
			/// </summary>
			[Register ("MetaChanged")]
			public const int MetaChanged = (int) 0;

			[Register ("ParsedChanged")]
			public const int ParsedChanged = (int) 3;


			[Register ("StateChanged")]
			public const int StateChanged = (int) 5;


			[Register ("SubItemAdded")]
			public const int SubItemAdded = (int) 1;


			[Register ("SubItemTreeAdded")]
			public const int SubItemTreeAdded = (int) 6;

			/// <summary>
			/// Event's own class cache, kept apart from VLCEvent's by the new declaration so that
			/// the getMetaId and getParsedStatus lookups are made against Media$Event.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$Event", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by MetaId and ParsedStatus when the instance is a managed subclass of Event, so
			/// the Java getter can be reached without being routed back into a managed override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Event); }
			}

			/// <summary>
			/// Event objects reach managed code from Java, for example as the result of
			/// OnEventNative; this constructor lets the runtime build the managed peer around that
			/// existing reference.
			/// </summary>
			protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_I;

			static IntPtr id_ctor_IJ;

			/// <summary>
			/// Holds the delegate handed to Java for getMetaId; keeping it in a static field means
			/// it is created once and stays referenced, so it cannot be garbage-collected while
			/// native code may still call it.
			/// </summary>
			static Delegate cb_getMetaId;
			#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the third argument of the Register attribute on MetaId
			/// rather than by direct C# calls; builds the delegate on the first request and returns
			/// the cached one afterwards.
			/// </summary>
			static Delegate GetGetMetaIdHandler ()
			{
				if (cb_getMetaId == null)
					cb_getMetaId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMetaId);
				return cb_getMetaId;
			}

			/// <summary>
			/// Bridge from Java into managed code for getMetaId. GetObject with DoNotTransfer finds
			/// or creates the managed peer without taking ownership of native__this, which Java
			/// still owns, and the read goes through the virtual MetaId so a managed override runs.
			/// </summary>
			static int n_GetMetaId (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Videolan.Libvlc.MediaLibVLC.Event __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MetaId;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for the virtual path only; the nonvirtual branch below looks getMetaId up
			/// on ThresholdClass again on each call rather than reusing this cached value.
			/// </summary>
			static IntPtr id_getMetaId;
			public virtual int MetaId {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.Event']/method[@name='getMetaId' and count(parameter)=0]"
				[Register ("getMetaId", "()I", "GetGetMetaIdHandler")]
				get {
					// Resolved against class_ref, which inside Event is Media$Event, and cached
					// for every Event instance.
					if (id_getMetaId == IntPtr.Zero)
						id_getMetaId = JNIEnv.GetMethodID (class_ref, "getMetaId", "()I");
					try {

						// Worked case: a plain Event wrapper has GetType() equal to typeof(Event),
						// so CallIntMethod dispatches normally in Java. A managed subclass has a
						// different GetType(); a normal call would reach its Java class, come back
						// through n_GetMetaId into the override and loop if the override calls
						// base.MetaId, so the nonvirtual call runs the Java Media.Event body
						// instead.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod (Handle, id_getMetaId);
						else
							return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetaId", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for getParsedStatus callbacks, kept alive the same way as
			/// cb_getMetaId.
			/// </summary>
			static Delegate cb_getParsedStatus;
			#pragma warning disable 0169
			/// <summary>
			/// Looked up by name from the Register attribute on ParsedStatus; creates the delegate
			/// once and returns it on every later request.
			/// </summary>
			static Delegate GetGetParsedStatusHandler ()
			{
				if (cb_getParsedStatus == null)
					cb_getParsedStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetParsedStatus);
				return cb_getParsedStatus;
			}

			/// <summary>
			/// Java-to-managed bridge for getParsedStatus; the int result passes back to Java as
			/// is, since primitive returns need no JNI reference, unlike the string and object
			/// callbacks further down.
			/// </summary>
			static int n_GetParsedStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Videolan.Libvlc.MediaLibVLC.Event __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ParsedStatus;
			}
			#pragma warning restore 0169

			static IntPtr id_getParsedStatus;
			/// <summary>
			/// Inside Event this simple name refers to the property, so code written in Event that
			/// wants the nested MediaLibVLC.ParsedStatus class must qualify it.
			/// </summary>
			public virtual int ParsedStatus {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.Event']/method[@name='getParsedStatus' and count(parameter)=0]"
				[Register ("getParsedStatus", "()I", "GetGetParsedStatusHandler")]
				get {
					// The ID is fetched against Media$Event on first use and reused afterwards,
					// exactly as id_getMetaId is.
					if (id_getParsedStatus == IntPtr.Zero)
						id_getParsedStatus = JNIEnv.GetMethodID (class_ref, "getParsedStatus", "()I");
					try {

						// Same dispatch rule as MetaId: exact Event instances use the cached
						// id_getParsedStatus, while managed subclasses get a fresh nonvirtual
						// lookup on ThresholdClass so their overrides are not re-entered.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod (Handle, id_getParsedStatus);
						else
							return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParsedStatus", "()I"));
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Meta']"
		[Register ("org/videolan/libvlc/Media$Meta", DoNotGenerateAcw=true)]
		public class Meta : Java.Lang.Object {
			// The following are fields from: org.videolan.libvlc.Media.Meta

			[Register ("Actors")]
			public const int Actors = (int) 22;


			/// <summary>
			/// Values for the Meta keys, copied from the Java fields they are registered under. The
			/// listing is ordered by name, not by value: Title is 0 and Artist 1, the named keys
			/// reach up to DiscNumber at 24, and Max sits one above at 25.
			/// </summary>
			[Register ("Album")]
			public const int Album = (int) 4;


			[Register ("AlbumArtist")]
			public const int AlbumArtist = (int) 23;


			[Register ("Artist")]
			public const int Artist = (int) 1;


			[Register ("ArtworkURL")]
			public const int ArtworkURL = (int) 15;


			[Register ("Copyright")]
			public const int Copyright = (int) 3;


			[Register ("Date")]
			public const int Date = (int) 8;

			[Register ("Description")]
			public const int Description = (int) 6;


			[Register ("Director")]
			public const int Director = (int) 18;


			[Register ("DiscNumber")]
			public const int DiscNumber = (int) 24;


			[Register ("EncodedBy")]
			public const int EncodedBy = (int) 14;


			[Register ("Episode")]
			public const int Episode = (int) 20;


			[Register ("Genre")]
			public const int Genre = (int) 2;


			[Register ("Language")]
			public const int Language = (int) 11;

			/// <summary>
			/// Java's MAX becomes Max in C#; only the capitalisation changes, and its value 25 is
			/// one greater than the largest other constant in this class.
			/// </summary>
			[Register ("MAX")]
			public const int Max = (int) 25;


			[Register ("NowPlaying")]
			public const int NowPlaying = (int) 12;


			[Register ("Publisher")]
			public const int Publisher = (int) 13;


			[Register ("Rating")]
			public const int Rating = (int) 7;


			[Register ("Season")]
			public const int Season = (int) 19;


			[Register ("Setting")]
			public const int Setting = (int) 9;


			[Register ("ShowName")]
			public const int ShowName = (int) 21;


			[Register ("Title")]
			public const int Title = (int) 0;


			[Register ("TrackID")]
			public const int TrackID = (int) 16;


			[Register ("TrackNumber")]
			public const int TrackNumber = (int) 5;


			[Register ("TrackTotal")]
			public const int TrackTotal = (int) 17;


			/// <summary>
			/// Java's URL becomes Url in C#; as a const, the rename affects source code only, never
			/// the value 10 that is passed on to Java.
			/// </summary>
			[Register ("URL")]
			public const int Url = (int) 10;

			/// <summary>
			/// Class cache for Media$Meta, separate from every other wrapper's so that id_ctor
			/// below is resolved against the right class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$Meta", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the construction and dispatch code compare against Media$Meta; Meta itself
			/// declares only constants and a constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Meta); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java Meta object without creating a new one.
			/// </summary>
			protected Meta (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the no-argument constructor &lt;init&gt;()V, resolved once on the first
			/// direct construction of a plain Meta.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.Meta']/constructor[@name='Media.Meta' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Meta () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call received IntPtr.Zero, so a nonzero Handle here means the Java
				// object already exists and only its managed peer is being built; creating another
				// Java instance would leave the first one without a peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, StartCreateInstance(GetType(), ...) instantiates the
					// Java class registered for that subclass, so Java calls reach its overrides;
					// the path below instantiates Media$Meta itself.
					if (GetType () != typeof (Meta)) {
						// SetHandle takes over the local reference returned by
						// StartCreateInstance, so the wrapper owns it and no DeleteLocalRef is
						// needed for it.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// The Java constructor runs only after Handle is set, so any callback into
						// managed code during construction can already find this peer.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Exact Meta instances create a Media$Meta through the cached constructor ID;
					// the order is again set handle first, run the constructor second.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Parse']"
		[Register ("org/videolan/libvlc/Media$Parse", DoNotGenerateAcw=true)]
		public class Parse : Java.Lang.Object {
			// The following are fields from: org.videolan.libvlc.Media.Parse

			[Register ("DoInteract")]
			public const int DoInteract = (int) 8;


			/// <summary>
			/// Parse values are ParseLocal 0, ParseNetwork 1, FetchLocal 2, FetchNetwork 4 and
			/// DoInteract 8; every nonzero value is a distinct single bit, so combining them with |
			/// gives unique sums, for example FetchLocal | FetchNetwork is 6.
			/// </summary>
			[Register ("FetchLocal")]
			public const int FetchLocal = (int) 2;


			[Register ("FetchNetwork")]
			public const int FetchNetwork = (int) 4;


			[Register ("ParseLocal")]
			public const int ParseLocal = (int) 0;


			[Register ("ParseNetwork")]
			public const int ParseNetwork = (int) 1;

			/// <summary>
			/// Class cache for Media$Parse; Parse resolves its own constructor ID against this
			/// handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$Parse", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for Parse; used only by the construction path here, since Parse has
			/// no method wrappers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Parse); }
			}

			/// <summary>
			/// Wraps an existing Java Parse object for the runtime without calling a Java
			/// constructor.
			/// </summary>
			protected Parse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for Media$Parse's no-argument constructor, shared by every Parse
			/// created on the plain path.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.Parse']/constructor[@name='Media.Parse' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Parse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same construction sequence as Meta: stop if the Java object already exists, pick
				// the subclass or exact-class path, set the handle, then finish the Java
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclasses are created from their own registered Java class and signature
					// string, so id_ctor is never consulted for them.
					if (GetType () != typeof (Parse)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Looked up once against Media$Parse; an empty cache slot is IntPtr.Zero.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$ParsedStatus']"
		[Register ("org/videolan/libvlc/Media$ParsedStatus", DoNotGenerateAcw=true)]
		public class ParsedStatus : Java.Lang.Object {
			// The following are fields from: org.videolan.libvlc.Media.ParsedStatus

			[Register ("Done")]
			public const int Done = (int) 4;


			/// <summary>
			/// ParsedStatus values run from Skipped at 1 through Failed 2 and Timeout 3 to Done at
			/// 4; no constant here is 0, so a status of 0 matches none of them.
			/// </summary>
			[Register ("Failed")]
			public const int Failed = (int) 2;


			[Register ("Skipped")]
			public const int Skipped = (int) 1;


			[Register ("Timeout")]
			public const int Timeout = (int) 3;

			/// <summary>
			/// Class cache for Media$ParsedStatus, filled on the first class_ref read.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$ParsedStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for ParsedStatus, used by its constructor path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ParsedStatus); }
			}

			/// <summary>
			/// Runtime wrapping constructor for an existing Java ParsedStatus object.
			/// </summary>
			protected ParsedStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the no-argument Media$ParsedStatus constructor, cached on first
			/// direct use.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.ParsedStatus']/constructor[@name='Media.ParsedStatus' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParsedStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If Java created the object first, only the managed peer is needed and the body
				// returns without building a second Java instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass takes the signature-string path so that its own
					// registered Java class is the one instantiated.
					if (GetType () != typeof (ParsedStatus)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The exact-class path resolves <init>()V on Media$ParsedStatus once and then
					// reuses it.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Slave']"
		[Register ("org/videolan/libvlc/Media$Slave", DoNotGenerateAcw=true)]
		public class Slave : Java.Lang.Object {
			// The following are fields from: org.videolan.libvlc.Media.Slave

			[Register ("priority")]
			public int Priority {
				// Reads the int field priority from the Java Slave on every access, so no copy of
				// the value is held on the managed side.
				get {
					if (priority_jfieldId == IntPtr.Zero)
						priority_jfieldId = JNIEnv.GetFieldID (class_ref, "priority", "I");
					return JNIEnv.GetIntField (Handle, priority_jfieldId);
				}

				// Writes priority into the Java object; the new value is not range-checked here.
				set {
					if (priority_jfieldId == IntPtr.Zero)
						priority_jfieldId = JNIEnv.GetFieldID (class_ref, "priority", "I");
					try {
						JNIEnv.SetField (Handle, priority_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("uri")]
			public string Uri {
				// GetObjectField yields a new local reference to the Java String; GetString with
				// TransferLocalRef converts it and releases that reference, so repeated reads do
				// not grow the JNI local reference table.
				get {
					if (uri_jfieldId == IntPtr.Zero)
						uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, uri_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// NewString copies value into a Java String local reference; once SetField stores
				// it, the Java object holds its own reference, so the local one is deleted in
				// finally whether or not SetField throws.
				set {
					if (uri_jfieldId == IntPtr.Zero)
						uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, uri_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Static field ID for priority, shared by all Slave wrappers once resolved.
			/// </summary>
			static IntPtr priority_jfieldId;

			/// <summary>
			/// Static field ID for uri, shared between the getter and setter of Uri.
			/// </summary>
			static IntPtr uri_jfieldId;
			/// <summary>
			/// Class cache for Media$Slave; field and constructor lookups in Slave resolve through
			/// it.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$Slave", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for Slave; the field accessors do not use it, only the construction
			/// logic compares types.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Slave); }
			}

			/// <summary>
			/// Runtime wrapping constructor for existing Java Slave objects, such as the elements
			/// GetSlaves returns.
			/// </summary>
			protected Slave (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the three-argument constructor (int, int, String), resolved once on the
			/// first direct construction of a plain Slave.
			/// </summary>
			static IntPtr id_ctor_IILjava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.Slave']/constructor[@name='Media.Slave' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(IILjava/lang/String;)V", "")]
			public unsafe Slave (int type, int priority, string uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Slave whose Java object was created on the Java side already has a handle, so
				// no arguments are marshalled and no second object is made.
				if (Handle != IntPtr.Zero)
					return;

				// native_uri is created before the try so the finally below can always delete it,
				// including on the early return of the subclass branch.
				IntPtr native_uri = JNIEnv.NewString (uri);
				try {
					// stackalloc keeps the three JNI arguments on the stack for the duration of
					// the calls; their order must match (IILjava/lang/String;)V: type, then
					// priority, then the string reference.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (type);
					__args [1] = new JValue (priority);
					__args [2] = new JValue (native_uri);
					// Managed subclasses use the signature string with the same three arguments,
					// so both paths hand identical values to the Java constructor.
					if (GetType () != typeof (Slave)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(IILjava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(IILjava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_IILjava_lang_String_ == IntPtr.Zero)
						id_ctor_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILjava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IILjava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILjava_lang_String_, __args);
				} finally {
					// Runs on both return paths and on exceptions; by then the Java constructor
					// has received native_uri, so the local reference is no longer needed.
					JNIEnv.DeleteLocalRef (native_uri);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Slave$Type']"
			[Register ("org/videolan/libvlc/Media$Slave$Type", DoNotGenerateAcw=true)]
			public class Type : Java.Lang.Object {
				// The following are fields from: org.videolan.libvlc.Media.Slave.Type

				[Register ("Audio")]
				public const int Audio = (int) 1;


				/// <summary>
				/// Slave.Type has two values, Subtitle 0 and Audio 1. Because this class is nested
				/// in Slave and named Type, typeof (Type) inside it means Slave.Type, not
				/// MediaLibVLC.Type.
				/// </summary>
				[Register ("Subtitle")]
				public const int Subtitle = (int) 0;

				/// <summary>
				/// Class cache for Media$Slave$Type, the third nesting level; the $ separators in
				/// the name follow JNI's form for nested classes.
				/// </summary>
				internal new static IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("org/videolan/libvlc/Media$Slave$Type", ref java_class_handle);
					}
				}

				/// <summary>
				/// Boundary class for Slave.Type, used only when constructing it.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Type); }
				}

				/// <summary>
				/// Runtime wrapping constructor for existing Java Slave.Type objects.
				/// </summary>
				protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID for Media$Slave$Type, independent of the id_ctor fields of the
				/// other nested classes despite the shared name.
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.Slave.Type']/constructor[@name='Media.Slave.Type' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Type () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when the Java object exists already, as in every other
					// constructor of this kind.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// Here typeof (Type) is Slave.Type, so only classes deriving from
						// Slave.Type take the subclass path.
						if (GetType () != typeof (Type)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "()V"),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "()V");
							return;
						}

						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
					} finally {
					}
				}

			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$State']"
		[Register ("org/videolan/libvlc/Media$State", DoNotGenerateAcw=true)]
		public class State : Java.Lang.Object {
			// The following are fields from: org.videolan.libvlc.Media.State

			[Register ("Ended")]
			public const int Ended = (int) 6;


			/// <summary>
			/// State values run from NothingSpecial at 0 through Opening 1, Playing 3, Paused 4,
			/// Stopped 5 and Ended 6 to Error at 7; Max is 8, one above the largest named value,
			/// and no constant here equals 2.
			/// </summary>
			[Register ("Error")]
			public const int Error = (int) 7;

			[Register ("MAX")]
			public const int Max = (int) 8;


			[Register ("NothingSpecial")]
			public const int NothingSpecial = (int) 0;


			[Register ("Opening")]
			public const int Opening = (int) 1;


			[Register ("Paused")]
			public const int Paused = (int) 4;


			[Register ("Playing")]
			public const int Playing = (int) 3;


			[Register ("Stopped")]
			public const int Stopped = (int) 5;

			/// <summary>
			/// Class cache for Media$State, filled on first class_ref read.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$State", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for State; it is consulted only by the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (State); }
			}

			/// <summary>
			/// Runtime wrapping constructor for existing Java State objects.
			/// </summary>
			protected State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the no-argument Media$State constructor, cached after first use.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.State']/constructor[@name='Media.State' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe State () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when the peer is being attached to an object Java
				// already created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Managed subclasses get their own registered Java class; exact State
					// instances fall through to the cached constructor ID.
					if (GetType () != typeof (State)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$SubtitleTrack']"
		[Register ("org/videolan/libvlc/Media$SubtitleTrack", DoNotGenerateAcw=true)]
		public class SubtitleTrack : global::Org.Videolan.Libvlc.MediaLibVLC.Track {
			// The following are fields from: org.videolan.libvlc.Media.SubtitleTrack

			[Register ("encoding")]
			public string Encoding {
				// Reads the Java String field encoding; the lookup must use SubtitleTrack's own
				// class_ref, which the new declaration below provides, and the local reference is
				// freed by GetString.
				get {
					if (encoding_jfieldId == IntPtr.Zero)
						encoding_jfieldId = JNIEnv.GetFieldID (class_ref, "encoding", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, encoding_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// Copies value into a Java String, stores it in encoding, and deletes the
				// temporary local reference in finally even if SetField fails.
				set {
					if (encoding_jfieldId == IntPtr.Zero)
						encoding_jfieldId = JNIEnv.GetFieldID (class_ref, "encoding", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, encoding_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Static field ID for encoding, shared by every SubtitleTrack wrapper.
			/// </summary>
			static IntPtr encoding_jfieldId;
			/// <summary>
			/// SubtitleTrack's class cache; the new declaration keeps its lookups away from Track's
			/// class handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$SubtitleTrack", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SubtitleTrack); }
			}

			/// <summary>
			/// No public constructor: SubtitleTrack wrappers only appear around Java SubtitleTrack
			/// objects.
			/// </summary>
			protected SubtitleTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Track']"
		[Register ("org/videolan/libvlc/Media$Track", DoNotGenerateAcw=true)]
		public abstract class Track : Java.Lang.Object {
			// The following are fields from: org.videolan.libvlc.Media.Track

			[Register ("bitrate")]
			public int Bitrate {
				// Track holds the fields shared by every track kind; each ID is resolved against
				// Media$Track, and JNI accepts a superclass field ID on subclass instances, so the
				// same ID serves AudioTrack, VideoTrack, SubtitleTrack and UnknownTrack handles.
				get {
					if (bitrate_jfieldId == IntPtr.Zero)
						bitrate_jfieldId = JNIEnv.GetFieldID (class_ref, "bitrate", "I");
					return JNIEnv.GetIntField (Handle, bitrate_jfieldId);
				}

				set {
					if (bitrate_jfieldId == IntPtr.Zero)
						bitrate_jfieldId = JNIEnv.GetFieldID (class_ref, "bitrate", "I");
					try {
						JNIEnv.SetField (Handle, bitrate_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("codec")]
			public string Codec {
				// String field codec, read through a local reference that GetString releases after
				// conversion.
				get {
					if (codec_jfieldId == IntPtr.Zero)
						codec_jfieldId = JNIEnv.GetFieldID (class_ref, "codec", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, codec_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// The temporary Java String is deleted in finally; the field itself keeps its own
				// reference to the stored string.
				set {
					if (codec_jfieldId == IntPtr.Zero)
						codec_jfieldId = JNIEnv.GetFieldID (class_ref, "codec", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, codec_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}


			[Register ("description")]
			public string Description {
				// Reads the String field description with the same local-reference handling as
				// Codec.
				get {
					if (description_jfieldId == IntPtr.Zero)
						description_jfieldId = JNIEnv.GetFieldID (class_ref, "description", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, description_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// Sets description through a temporary Java String that is always deleted
				// afterwards.
				set {
					if (description_jfieldId == IntPtr.Zero)
						description_jfieldId = JNIEnv.GetFieldID (class_ref, "description", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, description_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}


			[Register ("id")]
			public int Id {
				// id is an int field, so unlike the string properties there is no reference to
				// create or release.
				get {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
					return JNIEnv.GetIntField (Handle, id_jfieldId);
				}

				set {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
					try {
						JNIEnv.SetField (Handle, id_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("language")]
			public string Language {
				// Reads the String field language; each read yields a new managed string converted
				// from Java.
				get {
					if (language_jfieldId == IntPtr.Zero)
						language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, language_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// Stores a new Java String in language and releases the local reference in
				// finally.
				set {
					if (language_jfieldId == IntPtr.Zero)
						language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, language_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}


			[Register ("level")]
			public int Level {
				// Int field level, read directly from the Java Track object.
				get {
					if (level_jfieldId == IntPtr.Zero)
						level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "I");
					return JNIEnv.GetIntField (Handle, level_jfieldId);
				}

				set {
					if (level_jfieldId == IntPtr.Zero)
						level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "I");
					try {
						JNIEnv.SetField (Handle, level_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("originalCodec")]
			public string OriginalCodec {
				// String field originalCodec, read and converted the same way as Codec.
				get {
					if (originalCodec_jfieldId == IntPtr.Zero)
						originalCodec_jfieldId = JNIEnv.GetFieldID (class_ref, "originalCodec", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, originalCodec_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// Writes originalCodec through a temporary Java String that is deleted afterwards.
				set {
					if (originalCodec_jfieldId == IntPtr.Zero)
						originalCodec_jfieldId = JNIEnv.GetFieldID (class_ref, "originalCodec", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, originalCodec_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}


			[Register ("profile")]
			public int Profile {
				// Int field profile, resolved once and read on every access.
				get {
					if (profile_jfieldId == IntPtr.Zero)
						profile_jfieldId = JNIEnv.GetFieldID (class_ref, "profile", "I");
					return JNIEnv.GetIntField (Handle, profile_jfieldId);
				}

				set {
					if (profile_jfieldId == IntPtr.Zero)
						profile_jfieldId = JNIEnv.GetFieldID (class_ref, "profile", "I");
					try {
						JNIEnv.SetField (Handle, profile_jfieldId, value);
					} finally {
					}
				}
			}


			/// <summary>
			/// The Java field type surfaces as the int property Type; because a class cannot hold a
			/// member and a nested type with the same name, the nested Java class Media.Track.Type
			/// appears in C# as TrackType.
			/// </summary>
			[Register ("type")]
			public int Type {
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

			/// <summary>
			/// One static ID per Track field, each resolved against Media$Track on first use and
			/// shared by every subclass wrapper.
			/// </summary>
			static IntPtr bitrate_jfieldId;

			static IntPtr codec_jfieldId;

			static IntPtr description_jfieldId;

			static IntPtr id_jfieldId;

			static IntPtr language_jfieldId;

			static IntPtr level_jfieldId;

			static IntPtr originalCodec_jfieldId;

			static IntPtr profile_jfieldId;

			static IntPtr type_jfieldId;
			/// <summary>
			/// Class cache for Media$Track, used by all field lookups declared in Track.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$Track", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for Track; subclasses replace it with their own class where they
			/// redeclare it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Track); }
			}

			/// <summary>
			/// Track is abstract and has only this protected constructor, so concrete wrappers are
			/// the track subclasses and TrackInvoker.
			/// </summary>
			protected Track (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Track$Type']"
			[Register ("org/videolan/libvlc/Media$Track$Type", DoNotGenerateAcw=true)]
			public class TrackType : Java.Lang.Object {
				// The following are fields from: org.videolan.libvlc.Media.Track.Type

				[Register ("Audio")]
				public const int Audio = (int) 0;


				[Register ("Text")]
				public const int Text = (int) 2;


				/// <summary>
				/// Unknown is -1, the only negative constant in this class; Audio 0, Video 1 and
				/// Text 2 follow it.
				/// </summary>
				[Register ("Unknown")]
				public const int Unknown = -1;


				[Register ("Video")]
				public const int Video = (int) 1;

				/// <summary>
				/// Class cache for Media$Track$Type, the Java class that backs TrackType.
				/// </summary>
				internal new static IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("org/videolan/libvlc/Media$Track$Type", ref java_class_handle);
					}
				}

				/// <summary>
				/// Boundary class for TrackType, used by its construction path.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The C# type is TrackType, so subclass detection compares against typeof
				/// (TrackType) rather than a class named Type.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (TrackType); }
				}

				/// <summary>
				/// Runtime wrapping constructor for existing Java Track.Type objects.
				/// </summary>
				protected TrackType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID for Media$Track$Type, cached on the first direct construction.
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.Track.Type']/constructor[@name='Media.Track.Type' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe TrackType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A Handle already set means Java built the object, so the constructor only
					// attaches the peer.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// Classes deriving from TrackType are instantiated through their own
						// registered Java class.
						if (GetType () != typeof (TrackType)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "()V"),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "()V");
							return;
						}

						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
					} finally {
					}
				}

			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Track']"
		[global::Android.Runtime.Register ("org/videolan/libvlc/Media$Track", DoNotGenerateAcw=true)]
		internal class TrackInvoker : MediaLibVLC.Track {

			/// <summary>
			/// Public so the runtime can wrap a Java Track reference in a concrete object, since
			/// Track itself is abstract and cannot be instantiated.
			/// </summary>
			public TrackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returns TrackInvoker so that GetType() == ThresholdType holds for invoker instances
			/// and any such test takes the plain virtual path instead of treating the invoker as a
			/// managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TrackInvoker); }
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$Type']"
		[Register ("org/videolan/libvlc/Media$Type", DoNotGenerateAcw=true)]
		public class Type : Java.Lang.Object {
			// The following are fields from: org.videolan.libvlc.Media.Type

			[Register ("Directory")]
			public const int Directory = (int) 2;


			/// <summary>
			/// Media type values form a contiguous range from 0 to 5: Unknown 0, File 1, Directory
			/// 2, Disc 3, Stream 4 and Playlist 5.
			/// </summary>
			[Register ("Disc")]
			public const int Disc = (int) 3;


			[Register ("File")]
			public const int File = (int) 1;


			[Register ("Playlist")]
			public const int Playlist = (int) 5;


			[Register ("Stream")]
			public const int Stream = (int) 4;


			[Register ("Unknown")]
			public const int Unknown = (int) 0;

			/// <summary>
			/// Class cache for Media$Type; inside MediaLibVLC the simple name Type refers to this
			/// class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$Type", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for MediaLibVLC.Type, used only by its constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Type); }
			}

			/// <summary>
			/// Runtime wrapping constructor for existing Java Media.Type objects.
			/// </summary>
			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for Media$Type's no-argument constructor, resolved once.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media.Type']/constructor[@name='Media.Type' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Type () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when the Java object was created first and only needs its
				// managed peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Managed subclasses of Type use their own Java class; exact instances use the
					// cached constructor ID.
					if (GetType () != typeof (Type)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$UnknownTrack']"
		[Register ("org/videolan/libvlc/Media$UnknownTrack", DoNotGenerateAcw=true)]
		public class UnknownTrack : global::Org.Videolan.Libvlc.MediaLibVLC.Track {

			/// <summary>
			/// UnknownTrack declares no fields and no class_ref or ThresholdType of its own, so its
			/// accessors and boundary values all come from Track.
			/// </summary>
			protected UnknownTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media$VideoTrack']"
		[Register ("org/videolan/libvlc/Media$VideoTrack", DoNotGenerateAcw=true)]
		public class VideoTrack : global::Org.Videolan.Libvlc.MediaLibVLC.Track {
			// The following are fields from: org.videolan.libvlc.Media.VideoTrack

			[Register ("frameRateDen")]
			public int FrameRateDen {
				// FrameRateNum and FrameRateDen are separate int fields; any ratio between them is
				// left to callers, and nothing here guards against a denominator of 0.
				get {
					if (frameRateDen_jfieldId == IntPtr.Zero)
						frameRateDen_jfieldId = JNIEnv.GetFieldID (class_ref, "frameRateDen", "I");
					return JNIEnv.GetIntField (Handle, frameRateDen_jfieldId);
				}

				// Writes frameRateDen into the Java object without checking the value.
				set {
					if (frameRateDen_jfieldId == IntPtr.Zero)
						frameRateDen_jfieldId = JNIEnv.GetFieldID (class_ref, "frameRateDen", "I");
					try {
						JNIEnv.SetField (Handle, frameRateDen_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("frameRateNum")]
			public int FrameRateNum {
				// Reads frameRateNum, the other half of the frame rate pair, with its own cached
				// ID.
				get {
					if (frameRateNum_jfieldId == IntPtr.Zero)
						frameRateNum_jfieldId = JNIEnv.GetFieldID (class_ref, "frameRateNum", "I");
					return JNIEnv.GetIntField (Handle, frameRateNum_jfieldId);
				}

				set {
					if (frameRateNum_jfieldId == IntPtr.Zero)
						frameRateNum_jfieldId = JNIEnv.GetFieldID (class_ref, "frameRateNum", "I");
					try {
						JNIEnv.SetField (Handle, frameRateNum_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("height")]
			public int Height {
				// Int field height, read directly from the Java VideoTrack.
				get {
					if (height_jfieldId == IntPtr.Zero)
						height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
					return JNIEnv.GetIntField (Handle, height_jfieldId);
				}

				set {
					if (height_jfieldId == IntPtr.Zero)
						height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
					try {
						JNIEnv.SetField (Handle, height_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("sarDen")]
			public int SarDen {
				// SarDen and SarNum are likewise a separate pair of int fields, each resolved and
				// read on its own.
				get {
					if (sarDen_jfieldId == IntPtr.Zero)
						sarDen_jfieldId = JNIEnv.GetFieldID (class_ref, "sarDen", "I");
					return JNIEnv.GetIntField (Handle, sarDen_jfieldId);
				}

				set {
					if (sarDen_jfieldId == IntPtr.Zero)
						sarDen_jfieldId = JNIEnv.GetFieldID (class_ref, "sarDen", "I");
					try {
						JNIEnv.SetField (Handle, sarDen_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("sarNum")]
			public int SarNum {
				// Reads sarNum with a lazily cached field ID specific to Media$VideoTrack.
				get {
					if (sarNum_jfieldId == IntPtr.Zero)
						sarNum_jfieldId = JNIEnv.GetFieldID (class_ref, "sarNum", "I");
					return JNIEnv.GetIntField (Handle, sarNum_jfieldId);
				}

				set {
					if (sarNum_jfieldId == IntPtr.Zero)
						sarNum_jfieldId = JNIEnv.GetFieldID (class_ref, "sarNum", "I");
					try {
						JNIEnv.SetField (Handle, sarNum_jfieldId, value);
					} finally {
					}
				}
			}


			[Register ("width")]
			public int Width {
				// Int field width, resolved against VideoTrack's class_ref because the field is
				// declared on that class.
				get {
					if (width_jfieldId == IntPtr.Zero)
						width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
					return JNIEnv.GetIntField (Handle, width_jfieldId);
				}

				set {
					if (width_jfieldId == IntPtr.Zero)
						width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
					try {
						JNIEnv.SetField (Handle, width_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static field IDs for the six VideoTrack fields, each filled the first time its
			/// property is used.
			/// </summary>
			static IntPtr frameRateDen_jfieldId;

			static IntPtr frameRateNum_jfieldId;

			static IntPtr height_jfieldId;

			static IntPtr sarDen_jfieldId;

			static IntPtr sarNum_jfieldId;

			static IntPtr width_jfieldId;
			/// <summary>
			/// VideoTrack's class cache, which the new declaration makes the target of the field
			/// lookups above.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/videolan/libvlc/Media$VideoTrack", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VideoTrack); }
			}

			/// <summary>
			/// Wraps an existing Java VideoTrack; no public constructor exists for this type.
			/// </summary>
			protected VideoTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		/// <summary>
		/// Method ID of the Media(LibVLC, String) constructor, resolved on the first direct
		/// construction of a plain MediaLibVLC.
		/// </summary>
		static IntPtr id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/constructor[@name='Media' and count(parameter)=2 and parameter[1][@type='org.videolan.libvlc.LibVLC'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lorg/videolan/libvlc/LibVLC;Ljava/lang/String;)V", "")]
		public unsafe MediaLibVLC (global::Org.Videolan.Libvlc.LibVLCLibVLC libVLC, string path) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when Java already created the object and only the managed peer is
			// being built.
			if (Handle != IntPtr.Zero)
				return;

			// The path is copied into a Java String local reference before the try, so the finally
			// can delete it on every exit path.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// Argument order must match (Lorg/videolan/libvlc/LibVLC;Ljava/lang/String;)V: the
				// LibVLC object first, then the path reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (libVLC);
				__args [1] = new JValue (native_path);
				// A managed subclass of MediaLibVLC gets an instance of its own registered Java
				// class, built from the signature string with the same two arguments.
				if (GetType () != typeof (MediaLibVLC)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/videolan/libvlc/LibVLC;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/videolan/libvlc/LibVLC;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/videolan/libvlc/LibVLC;Ljava/lang/String;)V");
				// Exact MediaLibVLC instances use the cached constructor ID on Media; the handle
				// is set before the constructor runs so callbacks can find this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_lang_String_, __args);
			} finally {
				// Deleting the path reference is needed on both paths, including the early return
				// above, which this finally still covers.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Constructor ID for the (LibVLC, FileDescriptor) overload; each overload needs its own ID
		/// because JNI tells them apart only by signature.
		/// </summary>
		static IntPtr id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_io_FileDescriptor_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/constructor[@name='Media' and count(parameter)=2 and parameter[1][@type='org.videolan.libvlc.LibVLC'] and parameter[2][@type='java.io.FileDescriptor']]"
		[Register (".ctor", "(Lorg/videolan/libvlc/LibVLC;Ljava/io/FileDescriptor;)V", "")]
		public unsafe MediaLibVLC (global::Org.Videolan.Libvlc.LibVLCLibVLC libVLC, global::Java.IO.FileDescriptor fd) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No Java string is created for this overload, so there is nothing for the finally to
			// release; libVLC and fd are passed by their existing handles.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (libVLC);
				__args [1] = new JValue (fd);
				// Subclass detection is the same as in the path overload; only the signature
				// string differs.
				if (GetType () != typeof (MediaLibVLC)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/videolan/libvlc/LibVLC;Ljava/io/FileDescriptor;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/videolan/libvlc/LibVLC;Ljava/io/FileDescriptor;)V", __args);
					return;
				}

				if (id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_io_FileDescriptor_ == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_io_FileDescriptor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/videolan/libvlc/LibVLC;Ljava/io/FileDescriptor;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_io_FileDescriptor_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_Ljava_io_FileDescriptor_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Constructor ID for the (MediaList, int) overload.
		/// </summary>
		static IntPtr id_ctor_Lorg_videolan_libvlc_MediaList_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/constructor[@name='Media' and count(parameter)=2 and parameter[1][@type='org.videolan.libvlc.MediaList'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lorg/videolan/libvlc/MediaList;I)V", "")]
		public unsafe MediaLibVLC (global::Org.Videolan.Libvlc.MediaList parent, int index) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// parent and index go to the Java constructor in that order; index is not
			// range-checked here, so an out-of-range value is left to the Java side.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (parent);
				__args [1] = new JValue (index);
				if (GetType () != typeof (MediaLibVLC)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/videolan/libvlc/MediaList;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/videolan/libvlc/MediaList;I)V", __args);
					return;
				}

				if (id_ctor_Lorg_videolan_libvlc_MediaList_I == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_MediaList_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/videolan/libvlc/MediaList;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_videolan_libvlc_MediaList_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_videolan_libvlc_MediaList_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Constructor ID for the (LibVLC, Uri) overload, resolved on first use.
		/// </summary>
		static IntPtr id_ctor_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/constructor[@name='Media' and count(parameter)=2 and parameter[1][@type='org.videolan.libvlc.LibVLC'] and parameter[2][@type='android.net.Uri']]"
		[Register (".ctor", "(Lorg/videolan/libvlc/LibVLC;Landroid/net/Uri;)V", "")]
		public unsafe MediaLibVLC (global::Org.Videolan.Libvlc.LibVLCLibVLC libVLC, global::Android.Net.Uri uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are existing Java objects, so their handles are passed as they are
			// and nothing is released afterwards.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (libVLC);
				__args [1] = new JValue (uri);
				if (GetType () != typeof (MediaLibVLC)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/videolan/libvlc/LibVLC;Landroid/net/Uri;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/videolan/libvlc/LibVLC;Landroid/net/Uri;)V", __args);
					return;
				}

				if (id_ctor_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_ == IntPtr.Zero)
					id_ctor_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/videolan/libvlc/LibVLC;Landroid/net/Uri;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_videolan_libvlc_LibVLC_Landroid_net_Uri_, __args);
			} finally {
			}
		}


		/// <summary>
		/// Cached delegate for getDuration callbacks, kept in a static field so it stays alive
		/// while Java may call it.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Duration; creates the delegate once and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Returns the long from Duration to Java unchanged, matching the ()J signature.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		static IntPtr id_getDuration;
		/// <summary>
		/// Returns the long from Java getDuration; the wrapper applies no unit conversion, so the
		/// value keeps whatever unit the Java method uses.
		/// </summary>
		public virtual unsafe long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				try {

					// Exact MediaLibVLC instances call getDuration virtually; managed subclasses
					// call the Java Media body nonvirtually so their own override is not
					// re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getDuration);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isParsed callbacks.
		/// </summary>
		static Delegate cb_isParsed;
#pragma warning disable 0169
		static Delegate GetIsParsedHandler ()
		{
			if (cb_isParsed == null)
				cb_isParsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsParsed);
			return cb_isParsed;
		}

		/// <summary>
		/// Bridges Java isParsed calls to the managed IsParsed, which may be overridden in a
		/// subclass.
		/// </summary>
		static bool n_IsParsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsParsed;
		}
#pragma warning restore 0169

		static IntPtr id_isParsed;
		/// <summary>
		/// Queries Java on every read rather than caching, so the result reflects parsing that
		/// finished after an earlier read.
		/// </summary>
		public virtual unsafe bool IsParsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='isParsed' and count(parameter)=0]"
			[Register ("isParsed", "()Z", "GetIsParsedHandler")]
			get {
				if (id_isParsed == IntPtr.Zero)
					id_isParsed = JNIEnv.GetMethodID (class_ref, "isParsed", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isParsed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isParsed", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isReleased callbacks.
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
		/// Java-side calls to isReleased on a managed subclass end up in the IsReleased getter
		/// through this bridge.
		/// </summary>
		static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReleased;
		}
#pragma warning restore 0169

		static IntPtr id_isReleased;
		/// <summary>
		/// Overrides the VLCObject member, so code holding a VLCObject reference reaches Media's
		/// isReleased through this getter.
		/// </summary>
		public override unsafe bool IsReleased {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='isReleased' and count(parameter)=0]"
			[Register ("isReleased", "()Z", "GetIsReleasedHandler")]
			get {
				if (id_isReleased == IntPtr.Zero)
					id_isReleased = JNIEnv.GetMethodID (class_ref, "isReleased", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isReleased);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReleased", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// The handler and callback names follow the C# property MediaType, while the cached fields
		/// keep the Java name getType; the Register attribute ties the two together.
		/// </summary>
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMediaType);
			return cb_getType;
		}

		static int n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaType;
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		/// <summary>
		/// Named MediaType because the name Type is already taken by the nested class
		/// MediaLibVLC.Type; the Java method behind it is getType.
		/// </summary>
		public virtual unsafe int MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetMediaTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getType);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getTrackCount callbacks.
		/// </summary>
		static Delegate cb_getTrackCount;
#pragma warning disable 0169
		static Delegate GetGetTrackCountHandler ()
		{
			if (cb_getTrackCount == null)
				cb_getTrackCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTrackCount);
			return cb_getTrackCount;
		}

		static int n_GetTrackCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackCount;
		}
#pragma warning restore 0169

		static IntPtr id_getTrackCount;
		/// <summary>
		/// Each read is a fresh JNI call, so the count is fetched again whenever it is read.
		/// </summary>
		public virtual unsafe int TrackCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='getTrackCount' and count(parameter)=0]"
			[Register ("getTrackCount", "()I", "GetGetTrackCountHandler")]
			get {
				if (id_getTrackCount == IntPtr.Zero)
					id_getTrackCount = JNIEnv.GetMethodID (class_ref, "getTrackCount", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getTrackCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getUri callbacks, which return an object rather than a primitive.
		/// </summary>
		static Delegate cb_getUri;
#pragma warning disable 0169
		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Uri back into a local reference that Java receives as
		/// the return value.
		/// </summary>
		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Uri);
		}
#pragma warning restore 0169

		static IntPtr id_getUri;
		/// <summary>
		/// GetObject with TransferLocalRef reuses an existing managed wrapper for the same Java Uri
		/// if one exists, otherwise creates one, and in both cases releases the local reference
		/// from the call.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='getUri' and count(parameter)=0]"
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for addOption callbacks, whose Java signature takes one String.
		/// </summary>
		static Delegate cb_addOption_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddOption_Ljava_lang_String_Handler ()
		{
			if (cb_addOption_Ljava_lang_String_ == null)
				cb_addOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOption_Ljava_lang_String_);
			return cb_addOption_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is read with DoNotTransfer because Java still owns native_p0
		/// for the length of the call.
		/// </summary>
		static void n_AddOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOption (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addOption_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='addOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addOption", "(Ljava/lang/String;)V", "GetAddOption_Ljava_lang_String_Handler")]
		public virtual unsafe void AddOption (string p0)
		{
			// Resolved once against Media; the nonvirtual branch resolves again on ThresholdClass
			// for each call.
			if (id_addOption_Ljava_lang_String_ == IntPtr.Zero)
				id_addOption_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addOption", "(Ljava/lang/String;)V");
			// Copies p0 into a Java String local reference; the finally deletes it after the call,
			// even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addOption_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addOption", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for addSlave callbacks.
		/// </summary>
		static Delegate cb_addSlave_Lorg_videolan_libvlc_Media_Slave_;
#pragma warning disable 0169
		static Delegate GetAddSlave_Lorg_videolan_libvlc_Media_Slave_Handler ()
		{
			if (cb_addSlave_Lorg_videolan_libvlc_Media_Slave_ == null)
				cb_addSlave_Lorg_videolan_libvlc_Media_Slave_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSlave_Lorg_videolan_libvlc_Media_Slave_);
			return cb_addSlave_Lorg_videolan_libvlc_Media_Slave_;
		}

		/// <summary>
		/// Java passes the Slave as a reference it owns, so both the peer and the argument are
		/// looked up with DoNotTransfer.
		/// </summary>
		static void n_AddSlave_Lorg_videolan_libvlc_Media_Slave_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Videolan.Libvlc.MediaLibVLC.Slave p0 = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC.Slave> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSlave (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addSlave_Lorg_videolan_libvlc_Media_Slave_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='addSlave' and count(parameter)=1 and parameter[1][@type='org.videolan.libvlc.Media.Slave']]"
		[Register ("addSlave", "(Lorg/videolan/libvlc/Media$Slave;)V", "GetAddSlave_Lorg_videolan_libvlc_Media_Slave_Handler")]
		public virtual unsafe void AddSlave (global::Org.Videolan.Libvlc.MediaLibVLC.Slave p0)
		{
			if (id_addSlave_Lorg_videolan_libvlc_Media_Slave_ == IntPtr.Zero)
				id_addSlave_Lorg_videolan_libvlc_Media_Slave_ = JNIEnv.GetMethodID (class_ref, "addSlave", "(Lorg/videolan/libvlc/Media$Slave;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// new JValue(p0) passes the Slave's existing Java handle; no conversion or cleanup
				// is needed because the Slave wrapper keeps owning that reference.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addSlave_Lorg_videolan_libvlc_Media_Slave_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSlave", "(Lorg/videolan/libvlc/Media$Slave;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for clearSlaves callbacks.
		/// </summary>
		static Delegate cb_clearSlaves;
#pragma warning disable 0169
		static Delegate GetClearSlavesHandler ()
		{
			if (cb_clearSlaves == null)
				cb_clearSlaves = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSlaves);
			return cb_clearSlaves;
		}

		/// <summary>
		/// Forwards a Java clearSlaves call to the managed ClearSlaves, so a subclass override
		/// runs.
		/// </summary>
		static void n_ClearSlaves (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSlaves ();
		}
#pragma warning restore 0169

		static IntPtr id_clearSlaves;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='clearSlaves' and count(parameter)=0]"
		[Register ("clearSlaves", "()V", "GetClearSlavesHandler")]
		public virtual unsafe void ClearSlaves ()
		{
			// No arguments are marshalled, so this method only resolves the ID and picks virtual
			// or nonvirtual dispatch.
			if (id_clearSlaves == IntPtr.Zero)
				id_clearSlaves = JNIEnv.GetMethodID (class_ref, "clearSlaves", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearSlaves);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSlaves", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getMeta callbacks, which take an int and return a String.
		/// </summary>
		static Delegate cb_getMeta_I;
#pragma warning disable 0169
		static Delegate GetGetMeta_IHandler ()
		{
			if (cb_getMeta_I == null)
				cb_getMeta_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMeta_I);
			return cb_getMeta_I;
		}

		/// <summary>
		/// The string from GetMeta is converted with NewString into a local reference that Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetMeta_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetMeta (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getMeta_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='getMeta' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMeta", "(I)Ljava/lang/String;", "GetGetMeta_IHandler")]
		public virtual unsafe string GetMeta (int p0)
		{
			// p0 is forwarded to Java as given, without checking it against any range on the
			// managed side.
			if (id_getMeta_I == IntPtr.Zero)
				id_getMeta_I = JNIEnv.GetMethodID (class_ref, "getMeta", "(I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// GetString with TransferLocalRef converts the returned Java String and frees its
				// local reference in the same step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMeta_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMeta", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getSlaves callbacks, which return a Java array.
		/// </summary>
		static Delegate cb_getSlaves;
#pragma warning disable 0169
		static Delegate GetGetSlavesHandler ()
		{
			if (cb_getSlaves == null)
				cb_getSlaves = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSlaves);
			return cb_getSlaves;
		}

		static IntPtr n_GetSlaves (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java Slave array from the managed array so the callback can return
			// it through JNI.
			return JNIEnv.NewArray (__this.GetSlaves ());
		}
#pragma warning restore 0169

		static IntPtr id_getSlaves;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='getSlaves' and count(parameter)=0]"
		[Register ("getSlaves", "()[Lorg/videolan/libvlc/Media$Slave;", "GetGetSlavesHandler")]
		public virtual unsafe global::Org.Videolan.Libvlc.MediaLibVLC.Slave[] GetSlaves ()
		{
			if (id_getSlaves == IntPtr.Zero)
				id_getSlaves = JNIEnv.GetMethodID (class_ref, "getSlaves", "()[Lorg/videolan/libvlc/Media$Slave;");
			try {

				// GetArray copies the Java array into a managed array of Slave and releases the
				// local reference; the cast is needed because GetArray returns System.Array.
				if (GetType () == ThresholdType)
					return (global::Org.Videolan.Libvlc.MediaLibVLC.Slave[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSlaves), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Videolan.Libvlc.MediaLibVLC.Slave));
				else
					return (global::Org.Videolan.Libvlc.MediaLibVLC.Slave[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSlaves", "()[Lorg/videolan/libvlc/Media$Slave;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Videolan.Libvlc.MediaLibVLC.Slave));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getState callbacks.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
			return cb_getState;
		}

		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the int from GetState back to Java unchanged.
			return __this.GetState ();
		}
#pragma warning restore 0169

		static IntPtr id_getState;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()I", "GetGetStateHandler")]
		public virtual unsafe int GetState ()
		{
			// A method rather than a property; each call asks Java for the current state value.
			if (id_getState == IntPtr.Zero)
				id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getState);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getTrack callbacks, taking an int and returning a Track.
		/// </summary>
		static Delegate cb_getTrack_I;
#pragma warning disable 0169
		static Delegate GetGetTrack_IHandler ()
		{
			if (cb_getTrack_I == null)
				cb_getTrack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTrack_I);
			return cb_getTrack_I;
		}

		/// <summary>
		/// ToLocalJniHandle hands the Track returned by GetTrack back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetTrack_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTrack (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getTrack_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='getTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTrack", "(I)Lorg/videolan/libvlc/Media$Track;", "GetGetTrack_IHandler")]
		public virtual unsafe global::Org.Videolan.Libvlc.MediaLibVLC.Track GetTrack (int p0)
		{
			if (id_getTrack_I == IntPtr.Zero)
				id_getTrack_I = JNIEnv.GetMethodID (class_ref, "getTrack", "(I)Lorg/videolan/libvlc/Media$Track;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Since Track is abstract, GetObject yields a registered track subclass or a
				// TrackInvoker, depending on the Java object's class.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC.Track> (JNIEnv.CallObjectMethod  (Handle, id_getTrack_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC.Track> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrack", "(I)Lorg/videolan/libvlc/Media$Track;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static method ID, obtained with GetStaticMethodID; there is no handler or n_ callback
		/// because a static method cannot be overridden, which is also why the Register connector
		/// is empty.
		/// </summary>
		static IntPtr id_locationFromUri_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='locationFromUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("locationFromUri", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string LocationFromUri (global::Android.Net.Uri uri)
		{
			if (id_locationFromUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_locationFromUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "locationFromUri", "(Landroid/net/Uri;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (uri);
				// Called on class_ref with no ThresholdType check, since there is no instance to
				// dispatch on; the result String's local reference is freed by GetString.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_locationFromUri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onEventNative callbacks with the (int, long, float) argument list.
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
		/// Receives the three event arguments from Java, forwards them to OnEventNative, and
		/// returns the resulting Event as a local JNI handle.
		/// </summary>
		static IntPtr n_OnEventNative_IJF (IntPtr jnienv, IntPtr native__this, int p0, long p1, float p2)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnEventNative (p0, p1, p2));
		}
#pragma warning restore 0169

		static IntPtr id_onEventNative_IJF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='onEventNative' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='float']]"
		[Register ("onEventNative", "(IJF)Lorg/videolan/libvlc/Media$Event;", "GetOnEventNative_IJFHandler")]
		protected override unsafe global::Org.Videolan.Libvlc.MediaLibVLC.Event OnEventNative (int p0, long p1, float p2)
		{
			if (id_onEventNative_IJF == IntPtr.Zero)
				id_onEventNative_IJF = JNIEnv.GetMethodID (class_ref, "onEventNative", "(IJF)Lorg/videolan/libvlc/Media$Event;");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// GetObject wraps the returned Java event as an Event peer and releases the local
				// reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC.Event> (JNIEnv.CallObjectMethod  (Handle, id_onEventNative_IJF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC.Event> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEventNative", "(IJF)Lorg/videolan/libvlc/Media$Event;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onReleaseNative callbacks.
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
		/// Forwards Java's onReleaseNative to the managed override chain.
		/// </summary>
		static void n_OnReleaseNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReleaseNative ();
		}
#pragma warning restore 0169

		static IntPtr id_onReleaseNative;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='onReleaseNative' and count(parameter)=0]"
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

		static Delegate cb_parse;
#pragma warning disable 0169
		/// <summary>
		/// The name Parse belongs to the nested class MediaLibVLC.Parse, so the Java parse methods
		/// surface as InvokeParse and their handlers follow that name.
		/// </summary>
		static Delegate GetInvokeParseHandler ()
		{
			if (cb_parse == null)
				cb_parse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_InvokeParse);
			return cb_parse;
		}

		static bool n_InvokeParse (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges Java's no-argument parse to the managed InvokeParse, so a subclass override
			// runs.
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InvokeParse ();
		}
#pragma warning restore 0169

		static IntPtr id_parse;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='parse' and count(parameter)=0]"
		[Register ("parse", "()Z", "GetInvokeParseHandler")]
		public virtual unsafe bool InvokeParse ()
		{
			// Cached separately from id_parse_I because JNI identifies each overload by its full
			// signature, here ()Z.
			if (id_parse == IntPtr.Zero)
				id_parse = JNIEnv.GetMethodID (class_ref, "parse", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_parse);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parse", "()Z"));
			} finally {
			}
		}

		static Delegate cb_parse_I;
#pragma warning disable 0169
		static Delegate GetInvokeParse_IHandler ()
		{
			// Delegate for the one-int overload of parse, stored apart from cb_parse.
			if (cb_parse_I == null)
				cb_parse_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_InvokeParse_I);
			return cb_parse_I;
		}

		static bool n_InvokeParse_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int argument from Java to InvokeParse(int) unchanged.
			return __this.InvokeParse (p0);
		}
#pragma warning restore 0169

		static IntPtr id_parse_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("parse", "(I)Z", "GetInvokeParse_IHandler")]
		public virtual unsafe bool InvokeParse (int p0)
		{
			// Method ID for parse with signature (I)Z, resolved once.
			if (id_parse_I == IntPtr.Zero)
				id_parse_I = JNIEnv.GetMethodID (class_ref, "parse", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_parse_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parse", "(I)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_parseAsync;
#pragma warning disable 0169
		static Delegate GetParseAsyncHandler ()
		{
			// Delegate for the no-argument parseAsync callback.
			if (cb_parseAsync == null)
				cb_parseAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ParseAsync);
			return cb_parseAsync;
		}

		static bool n_ParseAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed ParseAsync and returns its bool to Java.
			return __this.ParseAsync ();
		}
#pragma warning restore 0169

		static IntPtr id_parseAsync;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='parseAsync' and count(parameter)=0]"
		[Register ("parseAsync", "()Z", "GetParseAsyncHandler")]
		public virtual unsafe bool ParseAsync ()
		{
			// The boolean result of Java parseAsync is returned directly, with no managed-side
			// conversion.
			if (id_parseAsync == IntPtr.Zero)
				id_parseAsync = JNIEnv.GetMethodID (class_ref, "parseAsync", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_parseAsync);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseAsync", "()Z"));
			} finally {
			}
		}

		static Delegate cb_parseAsync_I;
#pragma warning disable 0169
		static Delegate GetParseAsync_IHandler ()
		{
			// Delegate for the one-int overload of parseAsync.
			if (cb_parseAsync_I == null)
				cb_parseAsync_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ParseAsync_I);
			return cb_parseAsync_I;
		}

		static bool n_ParseAsync_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the single int argument to ParseAsync(int).
			return __this.ParseAsync (p0);
		}
#pragma warning restore 0169

		static IntPtr id_parseAsync_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='parseAsync' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("parseAsync", "(I)Z", "GetParseAsync_IHandler")]
		public virtual unsafe bool ParseAsync (int p0)
		{
			// Resolved against (I)Z; the one-argument and two-argument overloads each keep their
			// own ID.
			if (id_parseAsync_I == IntPtr.Zero)
				id_parseAsync_I = JNIEnv.GetMethodID (class_ref, "parseAsync", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_parseAsync_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseAsync", "(I)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_parseAsync_II;
#pragma warning disable 0169
		static Delegate GetParseAsync_IIHandler ()
		{
			// Delegate for the two-int overload of parseAsync.
			if (cb_parseAsync_II == null)
				cb_parseAsync_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_ParseAsync_II);
			return cb_parseAsync_II;
		}

		static bool n_ParseAsync_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes both ints from Java to ParseAsync in the same order they arrived.
			return __this.ParseAsync (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_parseAsync_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='parseAsync' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("parseAsync", "(II)Z", "GetParseAsync_IIHandler")]
		public virtual unsafe bool ParseAsync (int p0, int p1)
		{
			if (id_parseAsync_II == IntPtr.Zero)
				id_parseAsync_II = JNIEnv.GetMethodID (class_ref, "parseAsync", "(II)Z");
			try {
				// Two ints in the order of the (II)Z signature: p0 first, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_parseAsync_II, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseAsync", "(II)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setDefaultMediaPlayerOptions callbacks.
		/// </summary>
		static Delegate cb_setDefaultMediaPlayerOptions;
#pragma warning disable 0169
		static Delegate GetSetDefaultMediaPlayerOptionsHandler ()
		{
			if (cb_setDefaultMediaPlayerOptions == null)
				cb_setDefaultMediaPlayerOptions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefaultMediaPlayerOptions);
			return cb_setDefaultMediaPlayerOptions;
		}

		static void n_SetDefaultMediaPlayerOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the protected virtual method so subclasses can replace the Java
			// behaviour.
			__this.SetDefaultMediaPlayerOptions ();
		}
#pragma warning restore 0169

		static IntPtr id_setDefaultMediaPlayerOptions;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='setDefaultMediaPlayerOptions' and count(parameter)=0]"
		[Register ("setDefaultMediaPlayerOptions", "()V", "GetSetDefaultMediaPlayerOptionsHandler")]
		protected virtual unsafe void SetDefaultMediaPlayerOptions ()
		{
			// Protected, so only MediaLibVLC and its subclasses can trigger this Java call from
			// managed code.
			if (id_setDefaultMediaPlayerOptions == IntPtr.Zero)
				id_setDefaultMediaPlayerOptions = JNIEnv.GetMethodID (class_ref, "setDefaultMediaPlayerOptions", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDefaultMediaPlayerOptions);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultMediaPlayerOptions", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setHWDecoderEnabled callbacks with two boolean arguments.
		/// </summary>
		static Delegate cb_setHWDecoderEnabled_ZZ;
#pragma warning disable 0169
		static Delegate GetSetHWDecoderEnabled_ZZHandler ()
		{
			if (cb_setHWDecoderEnabled_ZZ == null)
				cb_setHWDecoderEnabled_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetHWDecoderEnabled_ZZ);
			return cb_setHWDecoderEnabled_ZZ;
		}

		/// <summary>
		/// Java booleans arrive as C# bool parameters and are passed on unchanged to
		/// SetHWDecoderEnabled.
		/// </summary>
		static void n_SetHWDecoderEnabled_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHWDecoderEnabled (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setHWDecoderEnabled_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='setHWDecoderEnabled' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setHWDecoderEnabled", "(ZZ)V", "GetSetHWDecoderEnabled_ZZHandler")]
		public virtual unsafe void SetHWDecoderEnabled (bool p0, bool p1)
		{
			if (id_setHWDecoderEnabled_ZZ == IntPtr.Zero)
				id_setHWDecoderEnabled_ZZ = JNIEnv.GetMethodID (class_ref, "setHWDecoderEnabled", "(ZZ)V");
			try {
				// Both booleans are packed in the order of the (ZZ)V signature, p0 then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHWDecoderEnabled_ZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHWDecoderEnabled", "(ZZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for subItems callbacks, which return a MediaList.
		/// </summary>
		static Delegate cb_subItems;
#pragma warning disable 0169
		static Delegate GetSubItemsHandler ()
		{
			if (cb_subItems == null)
				cb_subItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SubItems);
			return cb_subItems;
		}

		/// <summary>
		/// Returns the managed MediaList to Java as a local reference via ToLocalJniHandle.
		/// </summary>
		static IntPtr n_SubItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Videolan.Libvlc.MediaLibVLC __this = global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaLibVLC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SubItems ());
		}
#pragma warning restore 0169

		static IntPtr id_subItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.videolan.libvlc']/class[@name='Media']/method[@name='subItems' and count(parameter)=0]"
		[Register ("subItems", "()Lorg/videolan/libvlc/MediaList;", "GetSubItemsHandler")]
		public virtual unsafe global::Org.Videolan.Libvlc.MediaList SubItems ()
		{
			if (id_subItems == IntPtr.Zero)
				id_subItems = JNIEnv.GetMethodID (class_ref, "subItems", "()Lorg/videolan/libvlc/MediaList;");
			try {

				// GetObject reuses an existing MediaList wrapper when one is already tied to the
				// returned Java object, and releases the local reference either way.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaList> (JNIEnv.CallObjectMethod  (Handle, id_subItems), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Videolan.Libvlc.MediaList> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subItems", "()Lorg/videolan/libvlc/MediaList;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
