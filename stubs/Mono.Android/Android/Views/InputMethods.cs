// Stand-in for Android.Views.InputMethods of Mono.Android: the soft keyboard is not drawn, hiding it is accepted.
using Android.OS;

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager() { }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => windowToken != null;
    }

    [System.Flags]
    public enum HideSoftInputFlags
    {
        ImplicitOnly = 1,
        NotAlways = 2,
    }
}
