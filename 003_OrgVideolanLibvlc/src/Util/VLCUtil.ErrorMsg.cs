/*
 * Exposes the Java static getErrorMsg as a read-only ErrorMsg property. The method ID is cached on
 * first read, and the returned local string reference is converted to a .NET string and released.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Org.Videolan.Libvlc.Util {
	public partial class VLCUtil {
		static IntPtr id_getErrorMsg;
		public static string ErrorMsg {
			[Register ("getErrorMsg", "()Ljava/lang/String;", "GetGetErrorMsgHandler")]
			get {
				if (id_getErrorMsg == IntPtr.Zero)
					id_getErrorMsg = JNIEnv.GetStaticMethodID (class_ref, "getErrorMsg", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getErrorMsg), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
