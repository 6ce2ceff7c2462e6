/*
 * Runs the item-wise payment screen for one person's share of an order. On start it loads the
 * amount due, then lets the user pick card or cash, asks the server whether that choice needs a
 * confirmation code, and submits the code to settle the payment. The order id and person id arrive
 * as intent extras and go into the request URLs, while the static table id is used only for the
 * waiter call. Each server call follows the same pattern: an HttpClient GET, the body wrapped in
 * brackets and parsed as a JArray, then a named array read from its first element. The result
 * sends the user back to ItemwiseBill, on to Successpage, or to an alert built by the local
 * AlertDialog helper.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Koush;
using Newtonsoft.Json;

namespace LanmeMex
{
    [Activity(Label = "Itemwisepayment",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class Itemwisepayment : Activity
    {
        /// <summary>
        /// The payment radio button checked last; Icash_Click unchecks it before checking the newly
        /// tapped one.
        /// </summary>
        private RadioButton selected;
        /// <summary>
        /// Filled from the "Orderid" extra in OnCreate and sent as order_id in every order request
        /// and back to ItemwiseBill.
        /// </summary>
        string orderid = "";
        /// <summary>
        /// Taken from the "itemid" extra, but sent to the server as person_id.
        /// </summary>
        string personid = "";
        /// <summary>
        /// Static, so the value read in the most recent OnCreate is shared by every instance; only
        /// the waiter call reads it.
        /// </summary>
        public static string tableid = "";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Itemwisepayment);
            // GetStringExtra returns null for a missing key, and ToString on null throws, so the
            // launching screen must supply both extras.
            orderid = Intent.GetStringExtra("Orderid").ToString();
            personid = Intent.GetStringExtra("itemid").ToString();
            tableid = Common.getsession("tableid").ToString();
            ImageView imglogo = FindViewById<ImageView>(Resource.Id.image);
            UrlImageViewHelper.SetUrlDrawable(imglogo, Common.getsession("sublogo"));

            // Not awaited: the total loads in the background while the handlers below are wired
            // up.
            bindproceedpayment();

            RadioButton icash = FindViewById<RadioButton>(Resource.Id.icash);
            // The tags are the payment type codes that reach itembill_payment.php as type: "2" for
            // the cash button and "1" for the card button, and both buttons share one click
            // handler.
            icash.Tag = "2";
            icash.Click += Icash_Click;

            RadioButton iCard = FindViewById<RadioButton>(Resource.Id.icard);
            iCard.Tag = "1";
            iCard.Click += Icash_Click;

            Button btnconfirm = FindViewById<Button>(Resource.Id.btncomfirm);
            btnconfirm.Click += Btnconfirm_Click; ;

            ImageView igback = FindViewById<ImageView>(Resource.Id.goback);
            igback.Click += Igback_Click;

            ImageView imgwaiter = FindViewById<ImageView>(Resource.Id.waiter);
            imgwaiter.Click += Imgwaiter_Click;

            LinearLayout lmainley = FindViewById<LinearLayout>(Resource.Id.tableLayout1);
            // Tapping the outer layout hides the soft keyboard.
            lmainley.Click += Lmainley_Click;
        }

        private void Lmainley_Click(object sender, EventArgs e)
        {
            InputMethodManager im = (InputMethodManager)GetSystemService(InputMethodService);
            // CurrentFocus is null when no view has focus, so the null-conditional passes a null
            // token in that case.
            im.HideSoftInputFromWindow(CurrentFocus?.WindowToken, HideSoftInputFlags.ImplicitOnly);
        }

        private void Igback_Click(object sender, EventArgs e)
        {
            // Goes back by starting ItemwiseBill with the same order id, the same as
            // OnBackPressed.
            Intent nextpage = new Intent(this, typeof(ItemwiseBill));
            nextpage.PutExtra("Orderid", orderid);
            StartActivity(nextpage);
            OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
        }

        private async void Imgwaiter_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    // Asks the server to call a waiter to the table held in tableid.
                    string url = Common.getServiceURL() + "call_waiter.php?" + "table_id=" + tableid;
                    System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                    string Url = await client.GetStringAsync(url);
                    string jsonstring = "" + Url + "";
                    // Wrapping the body in brackets always gives JArray.Parse an array. Index [0]
                    // then yields the body itself, and the second [0] its first element, so the
                    // service must answer with an array whose first object holds getCallWaiter.
                    string jsonstring2 = "[" + jsonstring + "]";
                    Newtonsoft.Json.Linq.JArray accountDetails = Newtonsoft.Json.Linq.JArray.Parse(jsonstring2);
                    var logindetail = (Newtonsoft.Json.Linq.JArray)accountDetails[0][0]["getCallWaiter"];
                    if (logindetail.Count > 0)
                    {
                        int status = Common.ConvertToInt(logindetail[0]["status"].ToString());
                    }
                    // The confirmation alert appears whenever a getCallWaiter array is found,
                    // whatever its status value.
                    AlertDialog("Waiter Request", "Please wait waiter request sent", "Ok");
                }
                catch (Exception ex)
                {
                    // Any failure, network or parsing, gets the same connectivity message.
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

            if (Common.isNetworkAvailable(this))
            {
                // The code typed after choosing a payment type is sent as secret_key.
                EditText txtcode = FindViewById<EditText>(Resource.Id.txtcode);
                LinearLayout sprogress = FindViewById<LinearLayout>(Resource.Id.pg);
                try
                {
                    string url = Common.getServiceURL() + "item_paynow.php?" + "order_id=" + orderid + "&person_id="+personid+"&secret_key=" + txtcode.Text;
                    System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                    string Url = await client.GetStringAsync(url);
                    string jsonstring = "" + Url + "";
                    string jsonstring2 = "[" + jsonstring + "]";
                    Newtonsoft.Json.Linq.JArray accountDetails = Newtonsoft.Json.Linq.JArray.Parse(jsonstring2);
                    // For a reply [{"getItemPaynowStatus":[{"status":"2"}]}], the wrapped text is
                    // [[{...}]]; [0][0] selects the object, and this cast yields the status array.
                    // Status "1" returns to the bill, "2" completes the order, and any other value
                    // means the code was rejected.
                    var logindetail = (Newtonsoft.Json.Linq.JArray)accountDetails[0][0]["getItemPaynowStatus"];
                    if (logindetail.Count > 0)
                    {
                        if (logindetail[0]["status"].ToString() == "1")
                        {
                            Intent nextpage = new Intent(this, typeof(ItemwiseBill));
                            nextpage.PutExtra("Orderid", orderid);
                            StartActivity(nextpage);
                            OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
                        }
                        else if (logindetail[0]["status"].ToString() == "2")
                        {
                            // Five session values are saved before the whole session is cleared.
                            // Four are written back, while tableid is handed to Successpage as an
                            // extra instead.
                            var oldUserId = Common.getsession("userid").ToString();
                            var oldtableId = Common.getsession("tableid").ToString();
                            var oldEmail = Common.getsession("email").ToString();
                            var Welcomelogo = Common.getsession("welcomelogo").ToString();
                            var sublogo = Common.getsession("sublogo").ToString();
                            Common.clearsession();
                            Common.setsession("userid", oldUserId);
                            Common.setsession("welcomelogo", Welcomelogo);
                            Common.setsession("sublogo", sublogo);
                            Common.setsession("email", oldEmail);

                            Intent nextpage = new Intent(this, typeof(Successpage));
                            nextpage.PutExtra("Orderid", orderid);
                            nextpage.PutExtra("tableid", oldtableId);
                            StartActivity(nextpage);
                            OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
                        }
                        else
                        {
                            AlertDialog("Payment Fail", "you have enter wrong code for confirm payment.check code.", "Ok");
                            return;
                        }
                    }
                    sprogress.Visibility = ViewStates.Gone;
                }
                catch (Exception ex)
                {
                    sprogress.Visibility = ViewStates.Gone;
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        private void AlertDialog(string maintitle, string message, string btntext)
        {
            // Builds a centered, themed dialog with a single button wired to handllerNotingButton;
            // every message in this activity goes through here.
            AlertDialog.Builder builder = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
            AlertDialog alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton);
            alert.Show();
        }
        void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            // Only looks up the clicked button and takes no further action.
            AlertDialog dialog = sender as AlertDialog;
            var button = dialog.GetButton((int)e.Which);
            ;
        }
        private void Icash_Click(object sender, EventArgs e)
        {
            // Choosing either payment type empties the code field and shows the pgmain layout
            // before the server is asked about the new type.
            LinearLayout pgmain = FindViewById<LinearLayout>(Resource.Id.pgmain);
            EditText txtcode = FindViewById<EditText>(Resource.Id.txtcode);
            txtcode.Text = "";
            RadioButton rb = (RadioButton)sender;

            // Manual single selection: the previously chosen button is unchecked before the tapped
            // one is checked and remembered.
            if (selected != null)
            {
                selected.Checked = false;
            }

            rb.Checked = true;
            selected = rb;

            // Tag is "1" for card and "2" for cash, as set in OnCreate; both branches below show
            // pgmain and pass the tag on.
            string type = ((RadioButton)sender).Tag.ToString();

            if (type == "1")
            {
                pgmain.Visibility = ViewStates.Visible;
                calledpaymentmethod(type);
            }
            else
            {
                pgmain.Visibility = ViewStates.Visible;
                calledpaymentmethod(type);
            }


        }
        /// <summary>
        /// Reports the chosen type to itembill_payment.php and shows the condition layout only when
        /// the first status is "1", hiding it for any other value. An empty status array leaves the
        /// layout as it was.
        /// </summary>
        public async void calledpaymentmethod(string strtype)
        {

            if (Common.isNetworkAvailable(this))
            {

                LinearLayout sprogress = FindViewById<LinearLayout>(Resource.Id.pg);
                TextView payitems = FindViewById<TextView>(Resource.Id.paymentitems);
                TextView total = FindViewById<TextView>(Resource.Id.total);
                TextView lbltotal = FindViewById<TextView>(Resource.Id.lbltotal);
                LinearLayout condition = FindViewById<LinearLayout>(Resource.Id.condition);
                try
                {
                    string url = Common.getServiceURL() + "itembill_payment.php?" + "order_id=" + orderid + "&person_id="+personid+"&type=" + strtype;
                    System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                    string Url = await client.GetStringAsync(url);
                    string jsonstring = "" + Url + "";
                    string jsonstring2 = "[" + jsonstring + "]";
                    Newtonsoft.Json.Linq.JArray accountDetails = Newtonsoft.Json.Linq.JArray.Parse(jsonstring2);
                    var logindetail = (Newtonsoft.Json.Linq.JArray)accountDetails[0][0]["getItemPaymentStatus"];
                    if (logindetail.Count > 0)
                    {
                        if (logindetail[0]["status"].ToString() == "1")
                        {
                            condition.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            condition.Visibility = ViewStates.Gone;
                        }
                    }
                    sprogress.Visibility = ViewStates.Gone;
                }
                catch (Exception ex)
                {
                    // A failure here only hides the progress layout and shows no alert.
                    sprogress.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }

        /// <summary>
        /// Fetches the amount due for this order and person from proceedItemPayment.php, writes it
        /// into lbltotal and sets the total view to the caption "Total".
        /// </summary>
        public async void bindproceedpayment()
        {

            if (Common.isNetworkAvailable(this))
            {

                LinearLayout sprogress = FindViewById<LinearLayout>(Resource.Id.pg);
                TextView lbltotal = FindViewById<TextView>(Resource.Id.lbltotal);
                TextView total = FindViewById<TextView>(Resource.Id.total);
                try
                {
                    string url = Common.getServiceURL() + "proceedItemPayment.php?" + "order_id=" + orderid + "&person_id="+personid;
                    System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                    string Url = await client.GetStringAsync(url);
                    string jsonstring = "" + Url + "";
                    string jsonstring2 = "[" + jsonstring + "]";
                    Newtonsoft.Json.Linq.JArray accountDetails = Newtonsoft.Json.Linq.JArray.Parse(jsonstring2);
                    var logindetail = (Newtonsoft.Json.Linq.JArray)accountDetails[0][0]["getProceedItemPayment"];
                    // Reads the first entry with no count check, so an empty array throws into the
                    // catch, which hides the progress layout and leaves both labels unchanged.
                    lbltotal.Text = logindetail[0]["total"].ToString();
                    total.Text = "Total";
                    sprogress.Visibility = ViewStates.Gone;
                }
                catch (Exception ex)
                {
                    sprogress.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        /// <summary>
        /// Back starts ItemwiseBill with the current order id instead of the default behaviour of
        /// finishing this activity.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent nextpage = new Intent(this, typeof(ItemwiseBill));
            nextpage.PutExtra("Orderid", orderid);
            StartActivity(nextpage);
            OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
        }
    }
}
