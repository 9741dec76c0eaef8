// Stand-in for the Android namespaces the binding names only in `using` lines: one small type each.
namespace Android.Database { public interface ICursor { } }
namespace Android.Text { public interface IEditable { } }
namespace Android.Text.Method { public interface IKeyListener { } }
namespace Android.Views.Accessibility { public class AccessibilityEvent : Java.Lang.Object { } }
