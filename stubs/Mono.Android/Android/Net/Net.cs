// Stand-in for Android.Net (ConnectivityManager, NetworkInfo, Uri) of Mono.Android: the phone is always connected.
namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager() { }

        public NetworkInfo ActiveNetworkInfo => new NetworkInfo();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo() { }

        public bool IsConnected => true;
    }

    public abstract class Uri : Java.Lang.Object
    {
    }
}
