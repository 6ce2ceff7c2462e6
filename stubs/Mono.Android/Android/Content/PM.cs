// Stand-in for Android.Content.PM (ScreenOrientation, Permission) and Android.Content.Res.Resources of Mono.Android.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal Resources() { }

        /// <summary>
        /// Made by the default constructor, not read from the display as Android does.
        /// </summary>
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}
