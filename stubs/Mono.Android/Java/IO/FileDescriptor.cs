// Stand-in for Mono.Android's Java.IO.FileDescriptor: an open file as Java hands it around.
namespace Java.IO
{
    public class FileDescriptor : Java.Lang.Object { }
}
