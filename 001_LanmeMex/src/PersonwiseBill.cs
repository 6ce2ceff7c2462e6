/*
 * Shows how an order's bill is split per person. On creation it reads the order id from the
 * launching intent and the table id from the session, then fetches the split from the server and
 * binds it to a list with a total. A waiter button sends a call request for the table and reports
 * the result in a dialog. Back, from either the on-screen button or the device key, opens the
 * order history when the static check flag is 1 and the payment screen otherwise, passing the
 * order id along. Every network step first checks connectivity and shows the same alert when it
 * fails.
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
using System.Collections.Generic;
using Koush;
using Android.Content.Res;

namespace LanmeMex
{
    [Activity(Label = "PersonwiseBill", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class PersonwiseBill : Activity
    {
        /// <summary>
        /// Set once in OnCreate from the intent, then sent with every request and with every screen
        /// this one opens.
        /// </summary>
        string orderid = "";
       

        /// <summary>
        /// Both fields are static, so their values outlive this screen and are shared by every
        /// instance. check decides where back leads, and bindperson resets it to 0 on each load.
        /// </summary>
        public static string tableid = ""; public static int check = 0;
        adppersonwisepayment ap_personwise;
        /// <summary>
        /// Rebuilt from scratch on each successful load and handed to the adapter.
        /// </summary>
        List<Structurepersonwise> mitems_personwise;
        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.PersonwiseBill);
            // The launching intent must carry Orderid. Without it GetStringExtra returns null and
            // ToString throws, which ends OnCreate.
            orderid = Intent.GetStringExtra("Orderid").ToString();
            tableid = Common.getsession("tableid").ToString();
            ImageView imglogo = FindViewById<ImageView>(Resource.Id.imglogo);
            UrlImageViewHelper.SetUrlDrawable(imglogo, Common.getsession("sublogo"));
            // bindperson is async void, so OnCreate goes on to wire the buttons while the request
            // is still in flight.
            bindperson();
            
            ImageView btnback = FindViewById<ImageView>(Resource.Id.btnback);
            btnback.Click += Igback_Click;

            ImageView imgwaiter = FindViewById<ImageView>(Resource.Id.imgwaiter);
            imgwaiter.Click += Imgwaiter_Click;
        }

        /// <summary>
        /// Routes exactly as OnBackPressed does. The new screen is started on top, and this one is
        /// not finished.
        /// </summary>
        private void Igback_Click(object sender, EventArgs e)
        {
            if (check == 1)
            {
                var popup = new Intent(this, typeof(OrderHistory));
                popup.PutExtra("Orderid", orderid);
                StartActivity(popup);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
            else
            {
                var popup = new Intent(this, typeof(Payment));
                popup.PutExtra("Orderid", orderid);
                StartActivity(popup);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
            
        }
        private async void Imgwaiter_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    // The table id comes from the static field set in OnCreate.
                    var url = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;
                    using var httpClient = new HttpClient();
                    var restul = await httpClient.GetStringAsync(url);
                    var contents = restul;

                    // Wrapping the body in brackets adds one array level. Here the body itself is
                    // read as an array, so a reply holding one object with getCallWaiter becomes a
                    // two-level array, and jsonmenu[0][0] is that object.
                    var strmenu = "[" + contents + "]";
                    JArray jsonmenu = JArray.Parse(strmenu);
                    var details = (JArray)jsonmenu[0][0]["getCallWaiter"];
                    // The confirmation shows whenever parsing succeeds, even when getCallWaiter is
                    // empty. A missing key leaves details null, so Count throws and control lands
                    // in the catch.
                    if (details.Count > 0)
                    {
                        int getstatus = Common.ConvertToInt(details[0]["status"].ToString());
                    }
                    AlertDialog("Waiter Request", "Please wait waiter request sent", "Ok");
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
        /// <summary>
        /// Loads the per-person split from the server; any failure in fetching or parsing shows
        /// the connectivity alert and leaves the list and total unchanged.
        /// </summary>
        public async void bindperson()
        {
            // The rows drawn for this bill set check again when a person has paid.
            check = 0;
            if (Common.isNetworkAvailable(this))
            {
                ListView lvpersonwise = FindViewById<ListView>(Resource.Id.lvpersonwise);
                try
                {
                    var url = Common.getServiceURL() + "split_personwise.php?order_id=" + orderid;
                    var httpClient = new HttpClient();
                    var t = await httpClient.GetStringAsync(url);
                    var contents = t;

                    // Unlike the waiter reply, this body is an object, so jsonmenu.First is that
                    // object and getPersonpayment is read straight from it.
                    var strmenu = "[" + contents + "]";
                    JArray jsonmenu = JArray.Parse(strmenu);
                    var details = jsonmenu.First["getPersonpayment"] as JArray;
                    // Assumes the first payment entry holds person_detail with a Person_pay array;
                    // otherwise the outer catch reports the error.
                    var personnames = (JArray)details[0]["person_detail"]["Person_pay"];
                    mitems_personwise = new List<Structurepersonwise>();
                    if (personnames.Count > 0)
                    {
                        // Each row is parsed on its own. A row missing a field throws and is
                        // dropped by the inner catch, and the remaining rows still load.
                        for (int index = 0; index < personnames.Count; index++)
                        {
                            try
                            {
                                mitems_personwise.Add(new Structurepersonwise
                                {
                                    personid = Common.ConvertToInt(personnames[index]["person_id"].ToString()),
                                    personname = personnames[index]["person_name"].ToString(),
                                    amount = personnames[index]["amount"].ToString(),
                                    status = personnames[index]["status"].ToString(),
                                    orderid=orderid.ToString(),
                                });
                            }
                            catch (Exception ex) { }
                           
                        }
                        // With an empty Person_pay the adapter is left as it was, yet the total
                        // below is still written.
                        lvpersonwise.Adapter = ap_personwise = new adppersonwisepayment(this, mitems_personwise);
                    }
                    TextView txttotal = FindViewById<TextView>(Resource.Id.txttotal);
                    TextView txtresult = FindViewById<TextView>(Resource.Id.txtresult);
                    txttotal.Text = "Total";
                    txtresult.Text = details[0]["person_detail"]["total"].ToString();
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
        /// <summary>
        /// Builds a centred dialog in the device's default alert theme with a single button. The
        /// button handler only looks the button up, so a tap just closes the dialog, as AlertDialog
        /// buttons do by default.
        /// </summary>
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
        /// Replaces the default back behaviour, so this screen is not finished. It routes exactly
        /// as the on-screen back button does.
        /// </summary>
        public override void OnBackPressed()
        {
            if (check == 1)
            {
                var popup = new Intent(this, typeof(OrderHistory));
                popup.PutExtra("Orderid", orderid);
                StartActivity(popup);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
            else
            {
                var popup = new Intent(this, typeof(Payment));
                popup.PutExtra("Orderid", orderid);
                StartActivity(popup);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
           
        }
    }
}
