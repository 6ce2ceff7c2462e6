/*
 * Shows an order's bill from the web service and lets the diner choose cash or card, set a tip,
 * call a waiter and confirm payment with a code. OnCreate takes the order id from the intent and
 * the table id from the session, then loads the bill. Choosing a payment type asks the service
 * whether the code row stays visible, and saving a tip reloads the bill. Each reply is wrapped in
 * brackets before parsing, so [0][0] is the first item of the reply array and holds the named
 * result list. A confirmed payment trims the session and opens the success screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Koush;
using Android.Views;
using Android.Util;
using System;
using Android.Widget;
using Newtonsoft.Json.Linq;
using System.Net.Http;

using System.Text.RegularExpressions;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.PM;
using Android.Graphics.Drawables.Shapes;

namespace LanmeMex
{
    [Activity(Label = "ProceedPayment", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProceedPayment : Activity
    {
        /// <summary>
        /// Order being paid. It is set once in OnCreate and sent in every service query and in the
        /// intents to Payment and Successpage.
        /// </summary>
        string orderid = "";
        /// <summary>
        /// Static, so it keeps the last table id after this activity is gone. The waiter call reads
        /// it.
        /// </summary>
        public static string tableid = "";
        /// <summary>
        /// Payment-type radio button clicked last. Icash_Click uses it to uncheck the previous
        /// choice itself.
        /// </summary>
        RadioButton selected;
        Android.App.AlertDialog builder;
        /// <summary>
        /// Tip dialog. It is built on first open and kept while it is only hidden; null means the
        /// next open must build it again.
        /// </summary>
        Android.App.AlertDialog builderFilter;
        /// <summary>
        /// Inflated tip layout. settips and Imgsave_Click read the tip field from it, so
        /// createmedspopup must have set it first.
        /// </summary>
        Android.Views.View Viewfilter;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ProceedPayment);
               // Requires an "Orderid" extra: GetStringExtra returns null when the extra is
               // absent, and calling ToString on null throws.
               orderid = Intent.GetStringExtra("Orderid").ToString();
            tableid = Common.getsession("tableid").ToString();
            ImageView imgproceedpaymentlogo = FindViewById<ImageView>(Resource.Id.imgproceedpaymentlogo);
            UrlImageViewHelper.SetUrlDrawable(imgproceedpaymentlogo, Common.getsession("sublogo"));
            // Starts loading the bill. Being async void, it returns at its first await, so the
            // handlers below are wired while the request runs.
            bindproceedpayment();
            RadioButton rbtncash = FindViewById<RadioButton>(Resource.Id.rbtncash);
            // The tag is the payment type sent to the service: "2" for cash and "1" for card.
            rbtncash.Tag = "2";
            // Both radio buttons share one handler, which reads the tag to tell them apart.
            rbtncash.Click += Icash_Click;
            RadioButton rbtncard = FindViewById<RadioButton>(Resource.Id.rbtncard);
            rbtncard.Tag = "1";
            rbtncard.Click += Icash_Click;
            Button btnaddtips = FindViewById<Button>(Resource.Id.btnaddtips);
            btnaddtips.Click += Btnaddtips_Click;
            Button btnconfirm = FindViewById<Button>(Resource.Id.btnconfirm);
            btnconfirm.Click += Btnconfirm_Click;
            ImageView imgpbackpayment = FindViewById<ImageView>(Resource.Id.imgpbackpayment);
            imgpbackpayment.Click += Igback_Click;
            ImageView imgwaiter = FindViewById<ImageView>(Resource.Id.imgwaiter);
            imgwaiter.Click += Imgwaiter_Click;

        }
        /// <summary>
        /// The back arrow does the same as the hardware back key: it opens Payment for the same
        /// order without finishing this screen.
        /// </summary>
        private void Igback_Click(object sender, EventArgs e)
        {
            
            Intent intent = new Intent(this, typeof(Payment));


            intent.PutExtra("Orderid", orderid.ToString());

            StartActivity(intent);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }
       private async void Imgwaiter_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {

            
                try
                {
                    // The table id comes from the static field set in OnCreate.
                    string urlwaiter = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;
                    HttpClient clientwaiter = new HttpClient();
                    var contentwaiter = await clientwaiter.GetStringAsync(urlwaiter);
                    string json3 = contentwaiter;
                    string jso = "[" + json3 + "]";
                    JArray getCityArr = JArray.Parse(jso);
                    // If the key is missing, the cast gives null and Count throws, which lands in
                    // the catch like a network error.
                    JArray getemployess = (JArray)getCityArr[0][0]["getCallWaiter"];
                    if (getemployess.Count > 0)
                    {
                      var status=  Common.ConvertToInt(getemployess[0]["status"].ToString());
                    }
                   // Shown once the request and parsing succeed.
                   AlertDialog("Waiter Request", "Please wait waiter request sent", "Ok");
                }
                catch (Exception ex)
                {
                    // Any failure here, including a malformed reply, is reported as a connectivity
                    // problem.
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }

        private async void Btnconfirm_Click(object sender, EventArgs e)
        {
            if(Common.isNetworkAvailable(this))
            {


          
            EditText txtsecretcode = FindViewById<EditText>(Resource.Id.txtsecretcode);
            LinearLayout progressbarlayout = FindViewById<LinearLayout>(Resource.Id.progressBarLayout);


            try
            {
                // The service checks the code typed in the secret-code field together with the
                // order id.
                string url = Common.getServiceURL() + "paynow.php?order_id=" + orderid + "&secret_key=" + txtsecretcode.Text.ToString();
                HttpClient client = new HttpClient();
                var content = await client.GetStringAsync(url);
                string json = "[" + content + "]";
                JArray getCityArr = JArray.Parse(json);
                JArray getemployess = (JArray)getCityArr[0][0]["getPaynowStatus"];
                if (getemployess.Count > 0)
                {
                    // Status "1" means the code was accepted; any other status is treated as a
                    // wrong code.
                    if(getemployess[0]["status"].ToString()=="1")
                    {
                        // These values are read before clearsession runs, and only userid,
                        // welcomelogo, sublogo and email are set again afterwards. The table id is
                        // passed to Successpage as an extra instead of being restored.
                        var userid=Common.getsession("userid").ToString();
                        var tableidid=Common.getsession("tableid").ToString();
                        var email=Common.getsession("email").ToString();
                        var welcomelogo = Common.getsession("welcomelogo").ToString();
                        var sublogo = Common.getsession("sublogo").ToString();
                        Common.clearsession();
                        Common.setsession("userid", userid);
                        Common.setsession("welcomelogo", welcomelogo);
                        Common.setsession("sublogo", sublogo);
                     
                        Common.setsession("email", email);
                        Intent intent1 = new Intent(this, typeof(Successpage));
                        intent1.PutExtra("Orderid", orderid.ToString());
                        intent1.PutExtra("tableid", tableidid);
                        this.StartActivity(intent1);
                        OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
                    }
                    else
                    {
                        AlertDialog("Payment Fail", "you have enter wrong code for confirm payment.check code.", "Ok");
                        return;
                    }


                }

                // Reached when the result list is empty or after the success screen has been
                // started.
                progressbarlayout.Visibility = ViewStates.Gone;
                
                
            }
            catch (Exception ex)
            {
                // A failed request, bad JSON and a missing key all end here.
                progressbarlayout.Visibility = ViewStates.Gone;
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        private void Btnaddtips_Click(object sender, EventArgs e)
        {
            
            createmedspopup();
             
        }
        /// <summary>
        /// Opens the tip dialog. The first call inflates the addtip layout, creates the dialog and
        /// wires save and cancel; later calls show the cached dialog again. settips then refreshes
        /// the field from the server on every open. It needs Viewfilter to be set, so it runs after
        /// the build.
        /// </summary>
        private async void createmedspopup()
        {
            if(Common.isNetworkAvailable(this))
            {

            
            LinearLayout progressbarlayout =  FindViewById<LinearLayout>(Resource.Id.progressBarLayout);
            if (builderFilter == null)
            {

                progressbarlayout.Visibility = ViewStates.Visible;
                Viewfilter = LayoutInflater.Inflate(Resource.Layout.addtip, null);

                 builderFilter = new Android.App.AlertDialog.Builder(this).Create();
                builderFilter.SetView(Viewfilter);

                // Touching outside does not close the dialog; only save or cancel does.
                builderFilter.SetCanceledOnTouchOutside(false);
                builderFilter.Show();

                ImageView imgsavefeedback = Viewfilter.FindViewById<ImageView>(Resource.Id.imgsave);
                imgsavefeedback.Click += Imgsave_Click;
                ImageView imgcancelfeedback = Viewfilter.FindViewById<ImageView>(Resource.Id.imgcancel);
                imgcancelfeedback.Click += Imgcancel_Click;
                progressbarlayout.Visibility = ViewStates.Gone;
            }
            else
            {
                // The dialog is reused after cancel, which only hides it. After save the field is
                // null, so a fresh dialog is built.
                builderFilter.Show();
            }
            settips();
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        /// <summary>
        /// Puts the server's current tip for the order into the tip field. Errors are ignored and
        /// leave the field with whatever it held. An empty result list also leaves it unchanged.
        /// </summary>
        public async void settips()
        {
            EditText txtnote = Viewfilter.FindViewById<EditText>(Resource.Id.txtnote);
            try
            {
                string url = Common.getServiceURL() + "total_getTip.php?order_id=" + orderid;
                HttpClient client = new HttpClient();
                var content = await client.GetStringAsync(url);
                string json = "[" + content + "]";
                JArray getCityArr = JArray.Parse(json);
                JArray getemployess = (JArray)getCityArr[0][0]["getTip"];
                if (getemployess.Count > 0)
                {
                    txtnote.Text = getemployess[0]["tips"].ToString();

                }

            }
            catch (Exception ex)
            {

            }
        }
        private void Imgcancel_Click(object sender, EventArgs e)
        {
            // Hiding rather than dismissing keeps builderFilter for reuse, along with any text
            // typed.
            builderFilter.Hide();
        }
        private async void Imgsave_Click(object sender, EventArgs e)
        {
            if(Common.isNetworkAvailable(this))
            {

            
            EditText txtnote = Viewfilter.FindViewById<EditText>(Resource.Id.txtnote);
            // The input must be up to five digits, then optionally a point or comma and up to two
            // digits. For example, "12.50", "12,5" and "12" match, but "12x5" and "123456.789" do not.
            Regex textboxRegex = new Regex("^([0-9]{0,5}(([.,])[0-9]{0,2})?)$");
            // The empty check is needed because the pattern matches an empty string: every part of
            // it is optional.
            if (Common.ConvertToString(txtnote.Text) != string.Empty && textboxRegex.IsMatch(txtnote.Text))
            {
                try
                {

                    // The tip goes to the service as typed, so a comma separator such as "12,5" is
                    // sent as it is.
                    string urladdtips = Common.getServiceURL() + "total_addTip.php?order_id=" + orderid + "&tips=" + txtnote.Text;
                    HttpClient clientaddtips = new HttpClient();
                    var contentaddtips = await clientaddtips.GetStringAsync(urladdtips);
                    string json3 = contentaddtips;
                    string jso = "[" + json3 + "]";
                    JArray getCityArr = JArray.Parse(jso);
                    JArray getemployess = (JArray)getCityArr[0][0]["getAddTipStatus"];
                    if (getemployess.Count > 0)
                    {
                        var status = getemployess[0]["status"].ToString();
                    }

                }
                catch (Exception ex)
                {

                }
                // Runs whether or not the save request succeeded. Dropping builderFilter makes the
                // next open build a new dialog. Reloading the bill shows the tips and total the
                // server now holds.
                builderFilter.Hide();
                builderFilter = null;
                bindproceedpayment();
            }
            else
            {
                AlertDialog("Tips", "Only valid amount allow in tips.", "Ok");
            }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }

        /// <summary>
        /// Does not call the base method, so this activity is not finished; Payment is opened on
        /// top with the same order id.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(Payment));


            intent.PutExtra("Orderid", orderid.ToString());

            StartActivity(intent);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }
        /// <summary>
        /// Shows a centred one-button alert in MyTheme with the given title and text. The button's
        /// handler only looks the button up, so a click just closes the alert.
        /// </summary>
        private void AlertDialog(String maintitle, String message, String btntext)
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this, Resource.Style.MyTheme);
            Android.App.AlertDialog alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton);

            alert.Show();
        }
        private void handllerNotingButton(object sender, DialogClickEventArgs e)
        {

            Android.App.AlertDialog dialog = sender as Android.App.AlertDialog;
            var a = dialog.GetButton((int)e.Which);


        }
        /// <summary>
        /// Handles both payment-type buttons. Switching type clears any secret code already typed,
        /// unchecks the previous choice and checks this one. It then asks the service about the
        /// chosen type.
        /// </summary>
        private void Icash_Click(object sender, EventArgs e)
        {
            LinearLayout LLsecretyCode = FindViewById<LinearLayout>(Resource.Id.LLsecretyCode);
            EditText txtsecretcode = FindViewById<EditText>(Resource.Id.txtsecretcode);
            txtsecretcode.Text = "";
            RadioButton thisButton = (RadioButton)sender;

            // Unselect other button, if some button was already selected.
            if (selected != null)
            {
                selected.Checked = false;
            }

            // Now select this button for sure.
            thisButton.Checked = true;
            selected = thisButton;
            // Both types take the same steps: the code row is shown at once, and the service reply
            // then decides whether it stays.
            var type = ((RadioButton)sender).Tag.ToString();
            if (type=="1")
            {
                LLsecretyCode.Visibility = ViewStates.Visible;
                calledpaymentmethod(type);

            }
            else
            {
                LLsecretyCode.Visibility = ViewStates.Visible;
                calledpaymentmethod(type);
            }

        }
        /// <summary>
        /// Reports the chosen payment type for the order. Status "1" in the reply keeps the
        /// secret-code row visible, and any other status hides it. An empty list or a failure
        /// leaves the row as the caller set it.
        /// </summary>
        public async void calledpaymentmethod(string strtype)
        {
            if(Common.isNetworkAvailable(this))
            {

            
            LinearLayout progressbarlayout = FindViewById<LinearLayout>(Resource.Id.progressBarLayout);
            TextView txtgrosstotal = FindViewById<TextView>(Resource.Id.txtgrosstotal);
            TextView lbltips = FindViewById<TextView>(Resource.Id.lbltips);
            TextView lbltotal = FindViewById<TextView>(Resource.Id.lbltotal);
            LinearLayout llsecretycode = FindViewById<LinearLayout>(Resource.Id.LLsecretyCode);

            try
            {
                    string url = Common.getServiceURL() + "totalbill_payment.php?order_id=" + orderid + "&type=" + strtype;
                HttpClient client = new HttpClient();
                var content = await client.GetStringAsync(url);
                string json = "[" + content + "]";
                JArray getCityArr = JArray.Parse(json);
                JArray getemployess = (JArray)getCityArr[0][0]["getPaymentStatus"];
                if (getemployess.Count > 0)
                {
                        if (getemployess[0]["status"].ToString()=="1")
                        {
                            llsecretycode.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            llsecretycode.Visibility = ViewStates.Gone;
                        }
                    }
                progressbarlayout.Visibility = ViewStates.Gone;


            }
            catch (Exception ex)
            {
                progressbarlayout.Visibility = ViewStates.Gone;
            }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        /// <summary>
        /// Loads the bill for the order and fills in the gross total, tips and total with their
        /// labels. It is called from OnCreate and after a tip is saved. With an empty result list
        /// the [0] lookup throws, so the catch only hides the progress layout and the fields keep
        /// their old text.
        /// </summary>
        public async void bindproceedpayment()
        {
            if(Common.isNetworkAvailable(this))
            {
            
            LinearLayout progressbarlayout = FindViewById<LinearLayout>(Resource.Id.progressBarLayout);
            TextView txtgrosstotal = FindViewById<TextView>(Resource.Id.txtgrosstotal);
            TextView lblgross = FindViewById<TextView>(Resource.Id.lblgross);
            TextView lbltips = FindViewById<TextView>(Resource.Id.lbltips);
            TextView lbltip = FindViewById<TextView>(Resource.Id.lbltip);
            TextView lbltotal = FindViewById<TextView>(Resource.Id.lbltotal);
            TextView lblayout1total = FindViewById<TextView>(Resource.Id.lblayout1total);

            try
            {
                string url = Common.getServiceURL() + "proceed.php?order_id=" + orderid;
                HttpClient client = new HttpClient();
                var content = await client.GetStringAsync(url);
                string json = "[" + content + "]";
                JArray getCityArr = JArray.Parse(json);
                JArray getemployess = (JArray)getCityArr[0][0]["getProceedDetail"];
                lblgross.Text = "Gross Total";
                txtgrosstotal.Text = getemployess[0]["gross_total"].ToString();
                lbltips.Text =  getemployess[0]["tips"].ToString();
                lbltip.Text = "Tips";
                lbltotal.Text = getemployess[0]["total"].ToString();
                lblayout1total.Text = "Total";
                progressbarlayout.Visibility = ViewStates.Gone;


            }
            catch (Exception ex)
            {
                progressbarlayout.Visibility = ViewStates.Gone;
            }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
    }
}
