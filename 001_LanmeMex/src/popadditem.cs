/*
 * Shows the popadditem layout as a screen of its own. OnCreate wires no handlers, and both click
 * methods have empty bodies.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using System;
using Android.Views;
using Android.Widget;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Android.Gms.Vision;
using Android.Gms.Vision.Barcodes;
using Android.Support.V7.App;
using Koush;
using static Android.Gms.Vision.Detector;
using static Android.Gms.Vision.Large.LargeImageRegionDecoder;

namespace LanmeMex
{
    [Activity(Label = "Pop", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class popadditem : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.popadditem);
        }

     
        /// <summary>
        /// Empty body: calling it changes nothing.
        /// </summary>
        private void Imgsave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty body: calling it changes nothing.
        /// </summary>
        private void Imgcancel_Click(object sender, EventArgs e)
        {
        }
    }
}
