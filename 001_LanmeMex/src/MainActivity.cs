/*
 * Shows the Login layout inside an AppCompatActivity and attaches no handlers to its controls.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using Koush;
using Android.Views.InputMethods;
using Android.Support.V7.App;

namespace LanmeMex
{
    /// <summary>
    /// MainLauncher is false, so this is not the entry screen, and NoHistory drops it from the back
    /// stack once the user leaves it.
    /// </summary>
    [Activity(Label = "Digitalmeny", MainLauncher = false,NoHistory=true, Icon = "@drawable/ICone",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class MainActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Login);
        }
    }
}
