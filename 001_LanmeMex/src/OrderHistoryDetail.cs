/*
 * Shows the order history detail layout. When the activity is created, it copies the value stored
 * in the session under OrderItemID into a static field.
 */
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Android.Preferences;
using Android.Content.PM;
using Java.IO;
using System.Net.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Locations;
using Android.Graphics;
using Android.Text.Style;
using Android.Views.InputMethods;
using Android.Graphics.Drawables.Shapes;
using Java.Security;
using Java.Lang;
using Exception = System.Exception;
using Uri = Android.Net.Uri;

namespace LanmeMex
{
    [Activity(Label = "OrderHistoryDetail",
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/MyTheme")]
    public class OrderHistoryDetail : Activity
    {
        /// <summary>
        /// Static, so it holds the value read by the most recent instance. Other code can read it
        /// after OnCreate has run; it is empty until then.
        /// </summary>
        public static string orderid="";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.orderhistorydetail);
            // The session must hold OrderItemID. Its string form is stored after the layout is
            // set.
            orderid = Common.getsession("OrderItemID").ToString();
        }
    }
}
