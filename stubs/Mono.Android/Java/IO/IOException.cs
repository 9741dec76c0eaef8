// Stand-in for Mono.Android's Java.IO.IOException: the I/O failure that Java methods throw.
namespace Java.IO
{
    /// <summary>
    /// This derives from System.Exception, not from Java.Lang.Exception as in Mono.Android.
    /// </summary>
    public class IOException : System.Exception { }
}
