// Stand-in for Java packages that only a `using` line of the binding names.
namespace Java.Net { public class URI : Java.Lang.Object { } }
namespace Java.Nio { public class Buffer : Java.Lang.Object { } }
namespace Java.Util { public class ArrayList : Java.Lang.Object { } }
namespace Java.Util.Concurrent { public interface IExecutor { } }
namespace Java.Util.Concurrent.Atomic { public class AtomicBoolean : Java.Lang.Object { } }
