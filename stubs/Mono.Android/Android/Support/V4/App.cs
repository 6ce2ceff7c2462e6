// Stand-in for Android.Support.V4.App (FragmentActivity, Fragment, FragmentManager, FragmentPagerAdapter, ActivityCompat) and Android.Support.V4.Content.ContextCompat.
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidHost;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public class FragmentActivity : Activity
    {
        /// <summary>
        /// A new manager on each read, where Android gives the activity's one manager every time.
        /// </summary>
        public FragmentManager SupportFragmentManager => new FragmentManager(this);
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity activity;

        internal FragmentManager(Activity activity) { this.activity = activity; }
    }

    public class Fragment : Java.Lang.Object
    {
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public void StartActivity(Android.Content.Intent intent) => Host.Start(intent);
    }

    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager fm;

        protected FragmentPagerAdapter(FragmentManager fm) { this.fm = fm; }

        public abstract Fragment GetItem(int position);

        internal override Android.Views.View Page(ViewGroup container, int position)
        {
            // Only OnCreateView runs, with no saved state; no other fragment lifecycle call is
            // made.
            return GetItem(position).OnCreateView(fm.activity.LayoutInflater, container, null);
        }
    }

    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) =>
            Host.RequestPermissions(activity, permissions, requestCode);
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Android.Content.Context context, string permission) =>
            Host.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;
    }
}
