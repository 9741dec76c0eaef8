// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object (see JNIEnv).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        public Object() { }

        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        // A binding's peer gets its handle from its Java object; any other object is its own Java side and gets one when asked.
        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && JNIEnv.JavaClass(GetType()) == null)
                    handle = JNIEnv.Bind(IntPtr.Zero, this);
                return handle;
            }
        }

        protected virtual IntPtr ThresholdClass => JNIEnv.GetObjectClass(Handle);

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero) JNIEnv.Bind(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)JNIEnv.GetObject(handle, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        // Java's toString() of the Java object behind a peer.
        public override string ToString() =>
            handle != IntPtr.Zero && JNIEnv.JavaObject(handle) is object o && o != this ? o.ToString() : base.ToString();

        public void Dispose() { Dispose(true); }

        protected virtual void Dispose(bool disposing) { }
    }
}
