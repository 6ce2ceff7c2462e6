/*
 * Lets one person in a split bill pay their share. OnCreate reads the order and person ids, loads
 * that person's gross total, tips, total and any paid and remaining amounts, and wires the
 * controls. Choosing cash or card posts the method to the server and shows the passcode row.
 * Confirming sends the passcode, and depending on the returned status it goes back to the split
 * list, ends the visit on the success screen after clearing the session, or reports a wrong code.
 * A tip popup, built once and reused, prefills the current tip, validates the new amount, saves it
 * and reloads the totals.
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
using System.Text.RegularExpressions;
using Koush;
using static Android.Gms.Vision.Detector;
using static Android.Gms.Vision.Large.LargeImageRegionDecoder;

namespace LanmeMex
{
    [Activity(Label = "personwisepayment", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class personwisepayment : Activity
    {
        /// <summary>
        /// tips is static and shared by every instance. It holds the last loaded tip with Kr
        /// removed, and settips copies it into the popup. personid comes from the intent and goes
        /// into every request.
        /// </summary>
        string orderid = ""; public static string tips = ""; string personid = "";
        /// <summary>
        /// selected is the radio button chosen last, kept so the other one can be unchecked by
        /// hand.
        /// </summary>
        public static string tableid = ""; RadioButton selected;
        Android.App.AlertDialog builder;
        /// <summary>
        /// Created the first time the tip popup opens and reused after that. Viewfilter is its
        /// content view and stays null until then.
        /// </summary>
        Android.App.AlertDialog builderFilter;
         View Viewfilter;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.personwisepayment);
            orderid = Intent.GetStringExtra("Orderid").ToString();
            // The intent must carry both Orderid and personid, or ToString on the null extra
            // throws.
            personid = Intent.GetStringExtra("personid").ToString();
            tableid = Common.getsession("tableid").ToString();
            ImageView imglogo = FindViewById<ImageView>(Resource.Id.imglogo);
            UrlImageViewHelper.SetUrlDrawable(imglogo, Common.getsession("sublogo"));
            ImageView btnback = FindViewById<ImageView>(Resource.Id.btnback);
            btnback.Click += Igback_Click;

            ImageView imgwaiter = FindViewById<ImageView>(Resource.Id.imgwaiter);
            imgwaiter.Click += Imgwaiter_Click;
            // Called before the radio buttons get their tags. Being async void, it runs alongside
            // the rest of OnCreate.
            bindproceedpayment();
            RadioButton rdocash = FindViewById<RadioButton>(Resource.Id.rdocash);
            // The tag is the type value sent to personbill_payment.php: 2 for the button with id
            // rdocash, 1 for rdocard.
            rdocash.Tag = "2";
            rdocash.Click += Icash_Click;
            RadioButton rdocard = FindViewById<RadioButton>(Resource.Id.rdocard);
            rdocard.Tag = "1";
            rdocard.Click += Icash_Click;
            Button btnaddtips = FindViewById<Button>(Resource.Id.btnaddtips);
            btnaddtips.Click += Btnaddtips_Click;
            Button btnconfirm = FindViewById<Button>(Resource.Id.btnconfirm);
            btnconfirm.Click += Btnconfirm_Click;
            
        }
        /// <summary>
        /// Opens the split list for the same order, which reloads it there. This screen is not
        /// finished.
        /// </summary>
        private void Igback_Click(object sender, EventArgs e)
        {
            var popup = new Intent(this, typeof(PersonwiseBill));
            popup.PutExtra("Orderid", orderid);
            StartActivity(popup);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }
        private async void Imgwaiter_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    // The same call-waiter request as on the other screens, using the static table
                    // id.
                    var url = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;
                    var httpClient = new HttpClient();
                    var restul = await httpClient.GetStringAsync(url);
                    var contents = restul;

                    var strmenu = "[" + contents + "]";
                    JArray jsonmenu = JArray.Parse(strmenu);
                    var details = (JArray)jsonmenu[0][0]["getCallWaiter"];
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
        /// Sends the passcode typed in edtpasscode along with the order and person ids, then
        /// branches on the returned status.
        /// </summary>
        private async void Btnconfirm_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                EditText edtsecreat = FindViewById<EditText>(Resource.Id.edtpasscode);
                LinearLayout Loader = FindViewById<LinearLayout>(Resource.Id.Loader);
                try
                {
                    var url = Common.getServiceURL() + "person_paynow.php?order_id=" + orderid + "&person_id=" + personid + "&secret_key=" + edtsecreat.Text;
                    var httpClient = new HttpClient();
                    var t = await httpClient.GetStringAsync(url);
                    var contents = t;

                    var strmenu = "[" + contents + "]";
                    JArray jsonmenu = JArray.Parse(strmenu);
                    // The reply is read as an array whose first object holds
                    // getPersonPaynowStatus.
                    var details = (JArray)jsonmenu[0][0]["getPersonPaynowStatus"];
                    if (details.Count > 0)
                    {
                        // Status 1 returns to the split list for the same order.
                        if ((details[0]["status"]).ToString() == "1")
                        {
                            var popup = new Intent(this, typeof(PersonwiseBill));
                            popup.PutExtra("Orderid", orderid);
                            StartActivity(popup);
                            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
                        }
                        else if ((details[0]["status"]).ToString() == "2")
                        {
                            string strorderid = Common.getsession("userid").ToString();
                            string strtableid = Common.getsession("tableid").ToString();
                            string strstresemail = Common.getsession("email").ToString();
                            string stwelcomelogo = Common.getsession("welcomelogo").ToString();
                            string sublogo = Common.getsession("sublogo").ToString();
                            Common.clearsession();
                            Common.setsession("userid", strorderid);
                            Common.setsession("welcomelogo", stwelcomelogo);
                            Common.setsession("sublogo", sublogo);
                            Common.setsession("email", strstresemail);
                            var popup = new Intent(this, typeof(Successpage));
                            popup.PutExtra("Orderid", orderid);
                            popup.PutExtra("tableid", strtableid);
                            StartActivity(popup);
                            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
                        }
                        else
                        {
                            // Any other status is reported as a wrong code, and the early return
                            // skips hiding the loader below.
                            AlertDialog("Payment Fail", "you have enter wrong code for confirm payment.check code.", "Ok");
                            return;
                        }
                    }
                    // Also reached when getPersonPaynowStatus is empty, in which case nothing else
                    // happens.
                    Loader.Visibility = ViewStates.Gone;
                }
                catch (Exception ex)
                {
                    // Covers request failures and parse failures alike, including a missing status
                    // key.
                    Loader.Visibility = ViewStates.Gone;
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
        /// The first call inflates the tipspopup layout into a dialog that outside taps cannot
        /// close, and wires its save and cancel images. Later calls show the same dialog again, so
        /// the handlers are attached only once.
        /// </summary>
        private async void createmedspopup()
        {
            if (Common.isNetworkAvailable(this))
            {
                LinearLayout Loader = FindViewById<LinearLayout>(Resource.Id.Loader);
                if (builderFilter == null)
                {
                    Loader.Visibility = ViewStates.Visible;
                    Viewfilter = LayoutInflater.Inflate(Resource.Layout.tipspopup, null);
                    builderFilter = new Android.App.AlertDialog.Builder(this).Create();
                    builderFilter.SetView(Viewfilter);
                    builderFilter.SetCanceledOnTouchOutside(false);
                    builderFilter.Show();

                    ImageView imgsave = Viewfilter.FindViewById<ImageView>(Resource.Id.imgsave);
                    imgsave.Click += Imgsave_Click;
                    ImageView imgcancel = Viewfilter.FindViewById<ImageView>(Resource.Id.imgcancel);
                    imgcancel.Click += Imgcancel_Click;
                    Loader.Visibility = ViewStates.Gone;
                }
                else
                {
                    builderFilter.Show();
                }
                // Runs after the dialog is shown, so each opening refills the field from the
                // static tips value.
                settips();
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");

            }
        }
        /// <summary>
        /// Relies on Viewfilter having been set by createmedspopup. Trim removes the gap that
        /// stripping Kr can leave: a tips value of " 25" shows as 25.
        /// </summary>
        public async void settips()
        {
            EditText edtamanmt = Viewfilter.FindViewById<EditText>(Resource.Id.edttips);
            try
            {
               
                edtamanmt.Text = tips.ToString().Trim();
            }
            catch (Exception ex) { }
         
        }
        /// <summary>
        /// Hide keeps the dialog and its text field alive for the next createmedspopup.
        /// </summary>
        private void Imgcancel_Click(object sender, EventArgs e)
        {
            builderFilter.Hide();
        }
        private async void Imgsave_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                EditText edtamanmt = Viewfilter.FindViewById<EditText>(Resource.Id.edttips);
                // A point or a comma may separate up to five leading digits from up to two trailing
                // ones; for example "12.50", "12,5" and "12" match, "12x5" does not.
                var reg = new Regex("^([0-9]{0,5}(([.,])[0-9]{0,2})?)$");
                // Every part of the pattern is optional, so it also matches an empty string and a
                // lone "." or ",". The explicit empty check is what rejects a blank field, while a
                // lone separator still passes; "123456" fails because it has six leading digits.
                if (Common.ConvertToString(edtamanmt.Text) != string.Empty && reg.IsMatch(edtamanmt.Text))
                {
                    try
                    {
                        // The amount goes into the query exactly as typed, so a comma separator
                        // reaches the server unchanged.
                        var url = Common.getServiceURL() + "person_addTip.php?order_id=" + orderid + "&person_id=" + personid + "&tips=" + edtamanmt.Text;
                        var httpClient = new HttpClient();
                        var t = await httpClient.GetStringAsync(url);
                        var contents = t;

                        var strmenu = "[" + contents + "]";
                        JArray jsonmenu = JArray.Parse(strmenu);
                        var details = (JArray)jsonmenu[0][0]["getAddTipStatus"];
                        if (details.Count > 0)
                        {
                            if ((details[0]["status"]).ToString() == "1")
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                    }
                    // Runs after a successful request and after a failed one alike. The popup
                    // closes and the totals reload, which also refreshes the static tips value.
                    builderFilter.Hide();
                    bindproceedpayment();
                }
                else
                {
                    // Nothing is sent, and the popup stays open for another try.
                    AlertDialog("Tips", "Only valid amount allow in tips.", "Ok");
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        /// <summary>
        /// Builds a centred dialog in the device's default alert theme with one button that only
        /// closes it.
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
        /// Keeps the two radio buttons mutually exclusive by hand: the previous choice is unchecked
        /// and this one is checked. The passcode field is cleared on every choice, so a code typed
        /// for one method has to be typed again after switching.
        /// </summary>
        private void Icash_Click(object sender, EventArgs e)
        {
            LinearLayout LLsecret = FindViewById<LinearLayout>(Resource.Id.LLsecret);
            EditText edtsecreat = FindViewById<EditText>(Resource.Id.edtpasscode);
            edtsecreat.Text = "";
            RadioButton rb = (RadioButton)sender;
            if (selected != null)
            {
                selected.Checked = false;
            }
            rb.Checked = true;
            selected = rb;
            var tag = ((RadioButton)sender).Tag.ToString();
            // Both tags show the passcode row and post the chosen method, using the tag as its
            // type.
            if (tag == "1")
            {
                LLsecret.Visibility = ViewStates.Visible;
                calledpaymentmethod(tag);
            }
            else
            {
                LLsecret.Visibility = ViewStates.Visible;
                calledpaymentmethod(tag);
            }
        }
        /// <summary>
        /// Posts the payment method for this person. Status 1 shows LLpaymentstatus and any other
        /// status hides it. Errors only hide the loader and raise no alert.
        /// </summary>
        public async void calledpaymentmethod(string strtype)
        {
            if (Common.isNetworkAvailable(this))
            {
                LinearLayout Loader = FindViewById<LinearLayout>(Resource.Id.Loader);
                TextView txtpaymentstatus = FindViewById<TextView>(Resource.Id.txtgrosstotal);
                TextView lbltippaymentstatus = FindViewById<TextView>(Resource.Id.lbltips1);
                TextView lbltotalpaymentstatus = FindViewById<TextView>(Resource.Id.lbltotal);
                LinearLayout LLpaymentstatus = FindViewById<LinearLayout>(Resource.Id.LLpaymentstatus);
                try
                {
                    var url = Common.getServiceURL() + "personbill_payment.php?order_id=" + orderid + "&person_id=" + personid + "&type=" + strtype;
                    var httpClient = new HttpClient();
                    var t = await httpClient.GetStringAsync(url);
                    var contents = t;

                    var strmenu = "[" + contents + "]";
                    JArray jsonmenu = JArray.Parse(strmenu);
                    var details = (JArray)jsonmenu[0][0]["getPersonPaymentStatus"];
                    // An empty getPersonPaymentStatus leaves LLpaymentstatus as it was.
                    if (details.Count > 0)
                    {
                        if (((details[0]["status"]).ToString() == "1"))
                        {
                            LLpaymentstatus.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            LLpaymentstatus.Visibility = ViewStates.Gone;
                        }
                    }
                    Loader.Visibility = ViewStates.Gone;
                }
                catch (Exception ex)
                {
                    Loader.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        /// <summary>
        /// Fetches this person's amounts from person_pay.php and fills the labels. It is called on
        /// creation and again after each tip save.
        /// </summary>
        public async void bindproceedpayment()
        {
            if (Common.isNetworkAvailable(this))
            {
                LinearLayout Loader = FindViewById<LinearLayout>(Resource.Id.Loader);
                TextView txtgrosstotal = FindViewById<TextView>(Resource.Id.txtgrosstotal);
                TextView lblgross = FindViewById<TextView>(Resource.Id.lblgross);
                TextView lbltips = FindViewById<TextView>(Resource.Id.lbltips);
                TextView lbltips1 = FindViewById<TextView>(Resource.Id.lbltips1); TextView lbltotal = FindViewById<TextView>(Resource.Id.lbltotal);
                TextView lbltotal1 = FindViewById<TextView>(Resource.Id.lbltotal1);
                TextView lblpaidtotal = FindViewById<TextView>(Resource.Id.lblpaidtotal);
                TextView lblpaid = FindViewById<TextView>(Resource.Id.lblpaid);
                TextView lblremainingtotal = FindViewById<TextView>(Resource.Id.lblremainingtotal);
                TextView lblremaining = FindViewById<TextView>(Resource.Id.lblremaining);
                FrameLayout frm5 = FindViewById<FrameLayout>(Resource.Id.frm5);
                FrameLayout frm6 = FindViewById<FrameLayout>(Resource.Id.frm6);
                // Hidden before the request, so after a reload the paid and remaining rows show
                // only when the new reply has a non-empty paid value.
                frm5.Visibility = ViewStates.Gone;
                frm6.Visibility = ViewStates.Gone;
                try
                {
                    var url = Common.getServiceURL() + "person_pay.php?order_id=" + orderid + "&person_id=" + personid;
                    var httpClient = new HttpClient();
                    var t = await httpClient.GetStringAsync(url);
                    var contents = t;

                    var strmenu = "[" + contents + "]";
                    JArray jsonmenu = JArray.Parse(strmenu);
                    // Expects the reply to be an array whose first object holds getPersonPayStatus
                    // with at least one entry. A missing key or empty array throws, and the catch
                    // hides the loader, leaving any labels already set.
                    var details = (JArray)jsonmenu[0][0]["getPersonPayStatus"];
                    lblgross.Text = "Gross Total";
                    txtgrosstotal.Text = (details[0]["gross_total"]).ToString();
                    lbltips.Text = "Tips";
                    lbltips1.Text = (details[0]["tips"]).ToString();
                    // For example, a tips value of "Kr 25" becomes " 25", which settips later
                    // trims to 25.
                    tips = (details[0]["tips"]).ToString().Replace("Kr","");
                    lbltotal1.Text = "Total";
                    lbltotal.Text = (details[0]["total"]).ToString();
                    if (((details[0]["paid"]).ToString().Length > 0))
                    {
                        frm5.Visibility = ViewStates.Visible;
                        frm6.Visibility = ViewStates.Visible;
                        lblpaid.Text = "Paid";
                        lblpaidtotal.Text = (details[0]["paid"]).ToString();
                        lblremaining.Text = "Remaining";
                        lblremainingtotal.Text = (details[0]["reamining"]).ToString() ;
                    }
                    Loader.Visibility = ViewStates.Gone;
                }
                catch (Exception ex)
                {
                    Loader.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        /// <summary>
        /// Overrides the default back behaviour. This screen is not finished, and the split list
        /// for the same order opens instead.
        /// </summary>
        public override void OnBackPressed()
        {
            var popup = new Intent(this, typeof(PersonwiseBill));
            popup.PutExtra("Orderid", orderid);
            StartActivity(popup);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }
    }
}
