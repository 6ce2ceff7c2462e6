// Stand-in for Android.Support.V7.App.AppCompatActivity.
namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
    }
}
