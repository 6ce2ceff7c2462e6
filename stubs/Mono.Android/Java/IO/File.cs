// Stand-in for Java.IO.File of Mono.Android (named by the app only as an alias target).
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        File() { }
    }
}
