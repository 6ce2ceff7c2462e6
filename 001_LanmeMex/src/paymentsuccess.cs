/*
 * Waits for an order's payment to be confirmed by polling the server every five seconds. OnCreate
 * takes the order id from the session when that value converts to a positive number, and from the
 * launching intent otherwise. It writes the id and a paymentsuccess marker back to the session and
 * starts a timer. Each tick hands checkpayment to the UI thread. Once the server reports status 1,
 * the timer stops, the session is cleared except for a few login and branding values, and the
 * success screen opens with the order and table ids. The back key is ignored, and a waiter button
 * sends a call request for the table.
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
using System.IO;
using Android.Gms.Vision;
using Android.Gms.Vision.Barcodes;
using Android.Support.V7.App;
using Koush;
using static Android.Gms.Vision.Detector;
using static Android.Gms.Vision.Large.LargeImageRegionDecoder;
using System.Timers;
using Android.Content.Res;
using Android.Graphics.Pdf;

namespace LanmeMex
{
    [Activity(Label = "paymentsuccess", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class paymentsuccess : Activity 
    {
        string orderid = "";
        /// <summary>
        /// tableid is static and shared by every instance. The timer is a System.Timers.Timer, so
        /// Elapsed is raised on a thread-pool thread rather than the UI thread.
        /// </summary>
        public static string tableid = ""; Timer myTimer = new Timer();
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.paymentsuccess);
            tableid = Common.getsession("tableid").ToString();
            // A session order id takes priority over the intent, so reopening this screen keeps
            // polling the same order. The intent is read, and must then carry Orderid, only when
            // the session value does not convert to more than 0.
            if (Common.ConvertToInt(Common.getsession("orderid")) > 0)
            {
                orderid = Common.ConvertToString(Common.getsession("orderid"));
            }
            else
                orderid = Intent.GetStringExtra("Orderid").ToString();

            ImageView imgwaiter = FindViewById<ImageView>(Resource.Id.imgwaiter);
            imgwaiter.Click += Imgwaiter_Click;

            ImageView imglogo = FindViewById<ImageView>(Resource.Id.imglogo);
            UrlImageViewHelper.SetUrlDrawable(imglogo, Common.getsession("sublogo"));
            // Written before polling starts. Both entries are wiped again by clearsession once
            // payment is confirmed.
            Common.setsession("paymentsuccess", "1");
            Common.setsession("orderid", orderid);
            // Polling starts as soon as the screen is created and stops when a status of 1 arrives
            // or the screen is destroyed.
            myTimer.Elapsed += myEvent;

            // 5000 ms gives one poll every five seconds.
            myTimer.Interval = 5000; // 1000 ms is one second
            myTimer.Enabled = true;
            
        }
        /// <summary>
        /// A destroyed screen stops polling and lets go of its timer.
        /// </summary>
        protected override void OnDestroy()
        {
            myTimer.Dispose();
            base.OnDestroy();
        }
        /// <summary>
        /// Left empty, so the back key neither finishes this screen nor goes anywhere. The only way
        /// out is a confirmed payment.
        /// </summary>
        public override void OnBackPressed()
        {
           
        }
        private async void Imgwaiter_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    var url = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;
                    var httpClient = new HttpClient();
                    var restul = await httpClient.GetStringAsync(url);
                    var contents = restul;

                    var strmenu = "[" + contents + "]";
                    JArray jsonmenu = JArray.Parse(strmenu);
                    // The reply is read as an array whose first object holds getCallWaiter. The
                    // bracket wrapping adds the outer level that jsonmenu[0] strips off again.
                    var details = (JArray)jsonmenu[0][0]["getCallWaiter"];
                    if (details.Count > 0)
                    {
                        int getstatus = Common.ConvertToInt(details[0]["status"].ToString());
                    }
                    AlertDialog("Waiter Request Sent", "Thank you. Your waiter will shortly attend to your needs.", "Ok");
                }
                catch (Exception ex)
                {
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        void AlertDialog(string maintitle, string message, string btntext)
        {
            var alertdialog = new Android.App.AlertDialog.Builder(this, Android.Resource.Style.ThemeDeviceDefaultDialogAlert);
            Android.App.AlertDialog alert = alertdialog.Create();

            alert.Window.SetGravity(GravityFlags.Center);

            //This is to display the message
            alert.SetMessage(message);

            // Set Dialog Title
            alert.SetTitle(maintitle);

            // Alert Dialog Button
            alert.SetButton(btntext, handllerNotingButton);

            // Show Alert Message
            alert.Show();
        }
        void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            var senderAlert = sender as Android.App.AlertDialog;
            var button = senderAlert.GetButton((int)e.Which);
        }

        /// <summary>
        /// Raised by the timer on a worker thread once per interval while Enabled is true.
        /// </summary>
        private void myEvent(object source, ElapsedEventArgs e)
        {
            // The check runs on the UI thread, so overlapping polls finish one after the other.
            RunOnUiThread(checkpayment);

        }
        public async void checkpayment()
        {
            try
            {
                // The order id is fixed in OnCreate, so every tick asks about the same order.
                var url = Common.getServiceURL() + "check_order_payment.php?order_id=" + orderid;
                var httpClient = new HttpClient();
                var t = await httpClient.GetStringAsync(url);
                var contents = t;

                var strmenu = "[" + contents + "]";
                JArray jsonmenu = JArray.Parse(strmenu);
                // If the key is absent this is null and the Count check below throws; the catch leaves
                // it to the next tick, as it does a failed request.
                var details = jsonmenu.First["getOrderPaymentStatus"] as JArray;
                if (details.Count > 0)
                {

                    // A poll that was already waiting when an earlier one found the payment finds the
                    // timer stopped and does nothing.
                    if (details[0]["status"].ToString() == "1" && myTimer.Enabled)
                    {
                        // Stopped before navigating, so no further ticks start new polls while the
                        // next screen opens.
                        myTimer.Enabled = false;
                        // These values are read before clearsession and written back after it. The
                        // table id is not restored but travels to the next screen as an extra, and
                        // the orderid and paymentsuccess entries are dropped.
                        string strorderid = Common.getsession("userid").ToString();
                        string strtableid = Common.getsession("tableid").ToString();
                        string strstresemail = Common.getsession("email").ToString();
                        string stwelcomelogo = Common.getsession("welcomelogo").ToString();
                        string sublogo = Common.getsession("sublogo").ToString();
                        string Resturantname = Common.getsession("un").ToString();
                        Common.clearsession();
                        Common.setsession("userid", strorderid);
                        Common.setsession("welcomelogo", stwelcomelogo);
                        Common.setsession("sublogo", sublogo);
                        Common.setsession("email", strstresemail);
                        Common.setsession("un", Resturantname);
                        // This screen is not finished. It stays behind the success screen with its
                        // timer stopped until OnDestroy disposes of it.
                        var popup = new Intent(this, typeof(Successpage));
                        popup.PutExtra("Orderid", orderid);
                        popup.PutExtra("tableid", strtableid);
                        StartActivity(popup);
                        OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed poll changes nothing; the next tick asks again.
            }
        }
    }
}
