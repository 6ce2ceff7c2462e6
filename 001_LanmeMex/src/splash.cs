/*
 * Launcher screen that sets no layout and forwards to Login. Each OnResume starts a new Task that
 * calls StartActivity from a thread-pool thread with the application context. NoHistory keeps this
 * activity out of the back stack, so Back from Login does not return here.
 */
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Http = System.Net.Http;


namespace LanmeMex
{
    [Activity(Label = "Digitalmeny", Theme = "@style/MyTheme", Icon = "@drawable/ICone", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait,NoHistory =true)]
    public class splash : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        protected override void OnResume()
        {
            base.OnResume();
            System.Threading.Tasks.Task MyTask = new Task(() =>
            {
                SimulateStartup();
            });
            MyTask.Start();

        }
        void SimulateStartup()
        {
       
            StartActivity(new Intent(Android.App.Application.Context, typeof(Login)));
        }

      
    }
}
