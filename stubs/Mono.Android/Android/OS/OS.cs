// Stand-in for Android.OS (Bundle, IBinder, Environment) of Mono.Android.
using Android.Runtime;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder : IJavaObject
    {
    }

    internal sealed class Binder : Java.Lang.Object, IBinder
    {
    }

    public static class Environment
    {
    }
}
