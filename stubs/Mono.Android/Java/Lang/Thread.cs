// Stand-in for Java.Lang.Thread of Mono.Android.
namespace Java.Lang
{
    public class Thread : Object
    {
        Thread() { }

        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);
    }
}
