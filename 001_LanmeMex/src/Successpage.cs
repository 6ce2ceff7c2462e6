/*
 * Shows the closing screen for an order. On creation it reads the order and table ids from the
 * starting intent, fills the greeting labels from the order service and attaches the button
 * handlers. Each button either calls one service endpoint with the order or table id and reports
 * the outcome through the shared alert helper, or opens a popup (email or star rating) that is
 * built once, kept in a field and shown again on later taps. The goodbye and no-receipt paths
 * clear the session except the user id, both logos and un, then open QRscan. Every request wraps
 * the reply in brackets and reads array[0][0][key], so the server is expected to return a JSON
 * array whose first object holds a keyed list of rows.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using System;
using Android.Views;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Android.Net.Http;
using Android.Views.InputMethods;

namespace LanmeMex
{
    [Activity(Label = "Successpage",Theme= "@style/MyTheme",ScreenOrientation = ScreenOrientation.Portrait)]
    public class Successpage : Activity
    {
        RadioButton selected;
        /// <summary>
        /// builderFilter and Viewfilter hold the email popup and its view once built; the fields
        /// ending in 1 hold the rating popup, and Viewfilter2 is the view Rphone_Click reads from.
        /// </summary>
        AlertDialog builder,builderFilter;
        View Viewfilter;
        AlertDialog builder1, builderFilter1;
        View Viewfilter1;
        AlertDialog builder2, builderFilter2;
        View Viewfilter2;

         /// <summary>
         /// Static, so the table id read in OnCreate can be read without an instance; each new
         /// Successpage overwrites it.
         /// </summary>
         public static string tableid = "";
        /// <summary>
        /// Taken from the Orderid extra and appended unescaped to every order query string below.
        /// </summary>
        string orderid = "";
        /// <summary>
        /// Star count picked in the rating popup: 0 means none picked and blocks sending,
        /// Imgstart1_Click sets 1 to 5, and a reply with rows sets it back to 0.
        /// </summary>
        int feedbackrating = 0;
        /// <summary>
        /// Rphone_Click sets this to 1 for phone entry or 2 for email entry; it starts at 1.
        /// </summary>
        int isphone = 1;
        /// <summary>
        /// Shared spinner, created anew by each OnCreate; handlers show it before a request, and
        /// each of their exit paths has to dismiss it.
        /// </summary>
        public static ProgressDialog progress;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.success_page);
            progress = new ProgressDialog(this);
            progress.Indeterminate = true;

            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            // Cannot be cancelled by the user, so only the Dismiss calls in the handlers close it;
            // a path that skipped Dismiss would leave the spinner covering the screen.
            progress.SetCancelable(false);
            progress.SetMessage("Please wait...");
            // Both extras must be present: GetStringExtra returns null for a missing key, and
            // calling ToString on that throws.
            orderid = (Intent.GetStringExtra("Orderid")).ToString();
            tableid = (Intent.GetStringExtra("tableid")).ToString();
            var imgtitlebg = FindViewById<ImageView>(Resource.Id.imgtitlehome);
            // Loads the header image from the URL stored in the session under sublogo.
            Koush.UrlImageViewHelper.SetUrlDrawable(imgtitlebg, Common.getsession("sublogo"));
            // Not awaited: the load runs on while the handlers below are attached, and its spinner
            // stays up until the reply or an error arrives.
            bindsuccesspagedetails();
            var btnprintrec = FindViewById<Button>(Resource.Id.btnprintrec);
            btnprintrec.Click += Btnprintrec_Click;
            var btngoodbye = FindViewById<Button>(Resource.Id.btngoodbye);
            btngoodbye.Click += Btngoodbye_Click;
            var btnfeedback = FindViewById<Button>(Resource.Id.btnfeedback);
            btnfeedback.Click += Btnfeedback_Click;
            var btnnoreceipt = FindViewById<Button>(Resource.Id.btnnoreceipt);
            btnnoreceipt.Click += Btnnoreceipt_Click;
            var btnemailrec = FindViewById<Button>(Resource.Id.btnemailrec);
            btnemailrec.Click += Btnemailrec_Click;
            var imgwaiter = FindViewById<ImageView>(Resource.Id.imgwaiter);
            imgwaiter.Click += imgwaiter_Click;
        }

        /// <summary>
        /// Shows the thank-you alert before the request is sent, so the guest sees it even if the
        /// call then fails; a failure then shows the connectivity alert over it.
        /// </summary>
        private async void imgwaiter_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                AlertDialog("Waiter Request Sent", "Thank you. Your waiter will shortly attend to your needs.", "Ok");
                try
                {
                    // The table id comes from the tableid extra and goes into the query string
                    // unescaped.
                    String posturl = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;
                    var http = new System.Net.Http.HttpClient();
                    var responsejson = await http.GetStringAsync(posturl);
                    string js = responsejson;
                    // Wrapping the reply in brackets lets it be parsed as one JArray. For a reply
                    // like [{"getCallWaiter":[...]}], array[0] is the reply itself and array[0][0]
                    // is its first object.
                    string concat = "[" + js + "]";
                    JArray array = JArray.Parse(concat);
                    JArray success = (JArray)(array[0][0]["getCallWaiter"]);
                    if (success.Count > 0)
                    {
                        Common.ConvertToInt((success[0]["status"]).ToString());
                    }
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
        public async void bindsuccesspagedetails()
        {
            // Shown before the network check, so the offline branch also has to dismiss it.
            progress.Show();
            if (Common.isNetworkAvailable(this))
            {
                TextView lblname = FindViewById<TextView>(Resource.Id.lblname);
                TextView lblhotelname = FindViewById<TextView>(Resource.Id.lblhotelname);
                TextView lblpayment = FindViewById<TextView>(Resource.Id.lblpayment);
                LinearLayout lnface = FindViewById<LinearLayout>(Resource.Id.lnface);
                try
                {
                    String posturl = Common.getServiceURL() + "success_payment.php?order_id=" + orderid;
                    var http = new System.Net.Http.HttpClient();
                    // The labels are looked up before this await and written after it; an async
                    // void started from the UI thread resumes on the UI context, so the writes
                    // happen there.
                    var responsejson = await http.GetStringAsync(posturl);
                    string js = responsejson;
                    string concat = "[" + js + "]";
                    JArray array = JArray.Parse(concat);
                    // A missing key makes the cast yield null, so success.Count throws and the
                    // catch shows the connectivity alert; a reply with no first element throws
                    // while indexing and ends in the same place.
                    JArray success = (JArray)(array[0][0]["getSuccessOrder"]);
                    // With no rows the labels keep their layout text, and lnface is made visible
                    // only when a row arrives.
                    if (success.Count > 0)
                    {
                        lblname.Text = " Dear " + (success[0]["customer_name"]).ToString();
                        lblhotelname.Text = "Thank you for visiting " + (success[0]["restaurant_name"]).ToString();
                        // The amount is shown exactly as the server sent it with a full stop
                        // appended, so "12.50" appears as "12.50."; no currency formatting happens
                        // here.
                        lblpayment.Text = (success[0]["order_amount"]).ToString() + ".";
                        lnface.Visibility = ViewStates.Visible;
                    }
                    progress.Dismiss();
                }
                catch(Exception Ex)
                {
                    // Any network or parse error closes the spinner and shows the connectivity alert.
                    progress.Dismiss();
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                progress.Dismiss();
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        private void Btnemailrec_Click(object sender, EventArgs e)
        {
            createemailpop();
        }
        /// <summary>
        /// Builds the email popup on first use and keeps it in builderFilter. Later calls only show
        /// it again, so its click handlers are attached once and the field keeps whatever was typed
        /// last rather than the session email.
        /// </summary>
        private async void createemailpop()
        {
            LinearLayout ll = FindViewById<LinearLayout>(Resource.Id.llprogress);
            if (builderFilter == null)
            {
                // Inflated with a null parent because the view is handed to the dialog through
                // SetView rather than attached to a layout.
                Viewfilter = LayoutInflater.Inflate(Resource.Layout.emailpopup, null);
                builderFilter = new AlertDialog.Builder(this).Create();
                builderFilter.SetView(Viewfilter);
                // Outside taps do not close the popup; only the cancel image or the send handler
                // hides it.
                builderFilter.SetCanceledOnTouchOutside(false);
                builderFilter.Show();
                var balert = Viewfilter.FindViewById<ImageView>(Resource.Id.imgsave);
                balert.Click += Imgsave_Click;
                var bclear = Viewfilter.FindViewById<ImageView>(Resource.Id.imgcancel);
              bclear.Click += Imgcancel_Click;
              var txtemail = Viewfilter.FindViewById<EditText>(Resource.Id.txtemail);
              // Prefilled from the session email only on this first build.
              txtemail.Text = Common.getsession("email");
            }
            else
            {
                builderFilter.Show();
            }

        }
        private void Imgcancel_Click(object sender, EventArgs e)
        {
            LinearLayout ll = FindViewById<LinearLayout>(Resource.Id.llprogress);
            // Hides rather than discards the dialog, so a later Show from createemailpop brings
            // back the same popup with its text.
            builderFilter.Hide();
            progress.Dismiss();
        }
        /// <summary>
        /// Back is swallowed: without a call to base the key never finishes this activity, so the
        /// screen is left only through the buttons that open QRscan.
        /// </summary>
        public override void OnBackPressed()
        {
        }
        private async void Imgsave_Click(object sender, EventArgs e)
        {
            // The spinner is shown first, and each branch below dismisses it before it returns or
            // ends.
            progress.Show();
            if (Common.isNetworkAvailable(this))
            {
                EditText txtnote = Viewfilter.FindViewById<EditText>(Resource.Id.txtemail);
                // Empty text is rejected here; the next check handles non-empty text that
                // isValidEmail refuses.
                if (txtnote.Text.Length > 0)
                {
                    if (Common.ConvertToString(txtnote.Text) != String.Empty && !Common.isValidEmail(Common.ConvertToString(txtnote.Text)))
                    {
                        progress.Dismiss();
                        AlertDialog("Email required", "Please enter a valid email.", "Ok");
                        return;
                    }
                    try
                    {
                        String posturl = Common.getServiceURL() + "order_email.php?order_id=" + orderid + "&email_id=" + Uri.EscapeDataString(txtnote.Text);
                        var http = new System.Net.Http.HttpClient();
                        var responsejson = await http.GetStringAsync(posturl);
                        string js = responsejson;
                        string concat = "[" + js + "]";
                        JArray array = JArray.Parse(concat);
                        JArray success = (JArray)(array[0][0]["getEmailStatus"]);
                        if (success.Count > 0)
                        {
                            // Only status "1" counts as sent: the popup closes and the method
                            // returns before the fallback below.
                            if ((success[0]["status"]).ToString() == "1")
                            {
                                progress.Dismiss();
                                AlertDialog("Thank you", "An email has been successfully sent to " + txtnote.Text, "Ok");
                                

                                builderFilter.Hide();
                                return;
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        progress.Dismiss();
                    }
                    // Reached on a failed status, an empty reply or an exception; the spinner is
                    // closed on each of them.
                    progress.Dismiss();
                    // Closes the popup without an alert; the text typed so far stays in the field
                    // for the next opening.
                    builderFilter.Hide();

                }
                else
                {
                    progress.Dismiss();
                    AlertDialog("Email required", "Please enter a valid email.", "Ok");
                    return;
                }
            }
            else
            {
                progress.Dismiss();
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }

        private void Btnnoreceipt_Click(object sender, EventArgs e)
        {
            createnoreciept();
        }
        /// <summary>
        /// Ends the visit. The four session values are read before clearsession and written back
        /// after it, so the user id, both logos and un survive while everything else in the session
        /// is dropped; QRscan then opens with a fade.
        /// </summary>
        private async void createnoreciept()
        {
            if (Common.isNetworkAvailable(this))
            {
                string userid=(Common.getsession("userid")).ToString();
                string welcomelogo=(Common.getsession("welcomelogo")).ToString();
                string sublogo=(Common.getsession("sublogo")).ToString();
                string un=(Common.getsession("un")).ToString();
                // The reads above must come before this call; in the other order, the values
                // written back would be whatever getsession returns after a clear.
                Common.clearsession();
                Common.setsession("userid", userid);
                Common.setsession("welcomelogo", welcomelogo);
                Common.setsession("sublogo", sublogo);
                Common.setsession("un", un);

                Intent intent = new Intent(this, typeof(QRscan));
                this.StartActivity(intent);
                this.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        /// <summary>
        /// Switches a popup between phone and email entry using the tapped radio's Tag. "1" checks
        /// rbphone, shows txtphone and sets isphone to 1; any other tag checks rbemail, shows
        /// txtemail and sets isphone to 2. The views come from Viewfilter2, so that view must
        /// already be inflated.
        /// </summary>
        private void Rphone_Click(object sender, EventArgs e)
        {
            RadioButton rb1 = (RadioButton)sender;
            string radiotype = ((RadioButton)sender).Tag.ToString();
            EditText txtphone = Viewfilter2.FindViewById<EditText>(Resource.Id.txtphone);
             EditText txtemail = Viewfilter2.FindViewById<EditText>(Resource.Id.txtemail);
            // The email field is refilled from the session on every tap, so earlier edits to it
            // are replaced.
            txtemail.Text = Common.getsession("email");
            RadioButton rbphone = Viewfilter2.FindViewById<RadioButton>(Resource.Id.rbphone);
            RadioButton rbemail = Viewfilter2.FindViewById<RadioButton>(Resource.Id.rbemail);
            if (radiotype.ToString() == "1")
            {
                rbphone.Checked = true;
                rbemail.Checked = false;
                isphone = 1;
            }
            else
            {
                rbphone.Checked = false;
                rbemail.Checked = true;
                isphone = 2;
            }
            if (radiotype == "1")
            {
                txtphone.Visibility = ViewStates.Visible;
                txtemail.Visibility = ViewStates.Gone;
            }
            else
            {
                txtphone.Visibility = ViewStates.Gone;
                txtemail.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Closes the spinner and hides the popup held in builderFilter2.
        /// </summary>
        private void Imgnoreceiptcancel_Click(object sender, EventArgs e)
        {
            progress.Dismiss();
            builderFilter2.Hide();
        }
        /// <summary>
        /// Performs the same session reset and QRscan start as createnoreciept, behind the same
        /// network check.
        /// </summary>
        private async void Imgnoreceiptsave_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                string userid = (Common.getsession("userid")).ToString();
                string welcomelogo = (Common.getsession("welcomelogo")).ToString();
                string sublogo = (Common.getsession("sublogo")).ToString();
                string un = (Common.getsession("un")).ToString();
                Common.clearsession();
                Common.setsession("userid", userid);
                Common.setsession("welcomelogo", welcomelogo);
                Common.setsession("sublogo", sublogo);
                Common.setsession("un", un);
                Intent intent = new Intent(this, typeof(QRscan));
                this.StartActivity(intent);
                this.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        /// <summary>
        /// Builds the rating popup on the first call and reuses it afterwards. On either path all
        /// five stars are drawn with star2 before it shows, so the popup always opens with no star
        /// lit.
        /// </summary>
        private async void createfeedbackpop()
        {
            LinearLayout ll = FindViewById<LinearLayout>(Resource.Id.llprogress);
            if (builderFilter1 == null)
            {
                Viewfilter1 = LayoutInflater.Inflate(Resource.Layout.feedbackpopup, null);
                builderFilter1 = new AlertDialog.Builder(this).Create();
                builderFilter1.SetView(Viewfilter1);
                builderFilter1.SetCanceledOnTouchOutside(false);
                builderFilter1.Show();
                var balert = Viewfilter1.FindViewById<ImageView>(Resource.Id.imgsave);
                balert.Click += Imgsavefeedback_Click;
                var bclear = Viewfilter1.FindViewById<ImageView>(Resource.Id.imgcancel);
                bclear.Click += Imgcancelfeedback_Click;
                var str1 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str1);
                var str2 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str2);
                var str3 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str3);
                var str4 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str4);
                var str5 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str5);
                // All five stars share one handler, which tells them apart by their Tag values "1"
                // to "5".
                str1.Click += Imgstart1_Click;
                str2.Click += Imgstart1_Click;
                str3.Click += Imgstart1_Click;
                str4.Click += Imgstart1_Click;
                str5.Click += Imgstart1_Click;
                str1.SetImageResource(Resource.Drawable.star2);
                str2.SetImageResource(Resource.Drawable.star2);
                str3.SetImageResource(Resource.Drawable.star2);
                str4.SetImageResource(Resource.Drawable.star2);
                str5.SetImageResource(Resource.Drawable.star2);
            }
            else
            {
                var str1 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str1);
                var str2 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str2);
                var str3 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str3);
                var str4 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str4);
                var str5 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str5);
                str1.SetImageResource(Resource.Drawable.star2);
                str2.SetImageResource(Resource.Drawable.star2);
                str3.SetImageResource(Resource.Drawable.star2);
                str4.SetImageResource(Resource.Drawable.star2);
                str5.SetImageResource(Resource.Drawable.star2);
                builderFilter1.Show();
            }

        }
        private void Imgcancelfeedback_Click(object sender, EventArgs e)
        {
            LinearLayout ll = FindViewById<LinearLayout>(Resource.Id.llprogress);
            // Besides hiding the popup, this hides the llprogress layout of the main screen.
            builderFilter1.Hide();
            ll.Visibility = ViewStates.Gone;
        }

        private async void Imgsavefeedback_Click(object sender, EventArgs e)
        {
            progress.Show();
            if (Common.isNetworkAvailable(this))
            {
                // 0 means no star has been tapped; the rating is sent only for values from 1 to 5.
                if (feedbackrating >= 1)
                {
                    try
                    {
                        // With an order id of 42 and three stars picked, the query ends in
                        // order_id=42&rating=3.
                        String posturl = Common.getServiceURL() + "feedback.php?order_id=" + orderid + "&rating=" + feedbackrating;
                        var http = new System.Net.Http.HttpClient();
                        var responsejson = await http.GetStringAsync(posturl);
                        string js = responsejson;
                        string concat = "[" + js + "]";
                        JArray array = JArray.Parse(concat);
                        JArray success = (JArray)(array[0][0]["getRatingStatus"]);
                        if (success.Count > 0)
                        {
                            // Status "1" and any other status both close the popup, reset the
                            // rating and dismiss the spinner; only the thank-you text differs.
                            if ((success[0]["status"]).ToString() == "1")
                            {
                                AlertDialog("Thank you", "Thank you for providing us with your valuable rating.", "Ok");
                                builderFilter1.Hide();
                                progress.Dismiss();
                                feedbackrating = 0;
                            }
                            else
                            {
                                AlertDialog("Thank you", "Your valuable feedback has been updated.", "Ok");
                                builderFilter1.Hide();
                                feedbackrating = 0;
                                progress.Dismiss();
                                return;
                            }
                            return;
                        }
                    }
                    catch (Exception Ex)
                    {
                        progress.Dismiss();
                    }
                    // Reached when the reply has no rows or the request failed: the popup closes
                    // without a message and feedbackrating keeps its value.
                    builderFilter1.Hide();
                    progress.Dismiss();

                }
                else
                {
                    progress.Dismiss();
                    AlertDialog("Your Feedback", "Kindly provide 5 stars if you are satisfied with our service.", "Ok");
                    return;
                }
            }
            else
            {
                progress.Dismiss();
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }

        /// <summary>
        /// Clears all five stars to star2, then lights the first n with star1 for the tapped star's
        /// Tag n and stores n in feedbackrating. Tapping the star tagged "4" gives a rating of 4
        /// with str1 to str4 lit; a Tag outside "1" to "5" leaves every star unlit and the previous
        /// rating unchanged.
        /// </summary>
        private void Imgstart1_Click(object sender, EventArgs e)
        {
            var str1 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str1);
            var str2 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str2);
            var str3 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str3);
            var str4 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str4);
            var str5 = Viewfilter1.FindViewById<ImageView>(Resource.Id.str5);
            str1.SetImageResource(Resource.Drawable.star2);
            str2.SetImageResource(Resource.Drawable.star2);
            str3.SetImageResource(Resource.Drawable.star2);
            str4.SetImageResource(Resource.Drawable.star2);
            str5.SetImageResource(Resource.Drawable.star2);
            // Each star needs a Tag set in the layout; a null Tag makes ToString throw here.
            string rank = ((ImageView)sender).Tag.ToString();
            if (rank == "1")
            {
                feedbackrating = 1;
                str1.SetImageResource(Resource.Drawable.star1);
            }
            else if (rank == "2")
            {
                feedbackrating = 2;
                str1.SetImageResource(Resource.Drawable.star1);
                str2.SetImageResource(Resource.Drawable.star1);
            }
            else if (rank == "3")
            {
                feedbackrating = 3;
                str1.SetImageResource(Resource.Drawable.star1);
                str2.SetImageResource(Resource.Drawable.star1);
                str3.SetImageResource(Resource.Drawable.star1);
            }
            else if (rank == "4")
            {
                feedbackrating = 4;
                str1.SetImageResource(Resource.Drawable.star1);
                str2.SetImageResource(Resource.Drawable.star1);
                str3.SetImageResource(Resource.Drawable.star1);
                str4.SetImageResource(Resource.Drawable.star1);
            }
            else if (rank == "5")
            {
                feedbackrating = 5;
                str1.SetImageResource(Resource.Drawable.star1);
                str2.SetImageResource(Resource.Drawable.star1);
                str3.SetImageResource(Resource.Drawable.star1);
                str4.SetImageResource(Resource.Drawable.star1);
                str5.SetImageResource(Resource.Drawable.star1);
            }
        }

        private void Btnfeedback_Click(object sender, EventArgs e)
        {
            createfeedbackpop();
        }

        /// <summary>
        /// Runs the same session reset and QRscan start as createnoreciept, but without a network
        /// check, so it also works offline.
        /// </summary>
        private void Btngoodbye_Click(object sender, EventArgs e)
        {
            string userid = (Common.getsession("userid")).ToString();
            string welcomelogo = (Common.getsession("welcomelogo")).ToString();
            string sublogo = (Common.getsession("sublogo")).ToString();
            string un = (Common.getsession("un")).ToString();
            Common.clearsession();
            Common.setsession("userid", userid);
            Common.setsession("welcomelogo", welcomelogo);
            Common.setsession("sublogo", sublogo);
            Common.setsession("un", un);

            Intent intent = new Intent(this, typeof(QRscan));
            this.StartActivity(intent);
            this.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }

        /// <summary>
        /// Asks the venue to print the receipt; only status "1" shows a message, an error shows the
        /// connectivity alert, and any other reply gives no feedback.
        /// </summary>
        private async void Btnprintrec_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    // No spinner is shown while this request runs, so the screen stays usable and
                    // a second tap sends another request.
                    String posturl = Common.getServiceURL() + "print_receipt.php?order_id=" + orderid;
                    var http = new System.Net.Http.HttpClient();
                    var responsejson = await http.GetStringAsync(posturl);
                    string js = responsejson;
                    string concat = "[" + js + "]";
                    JArray array = JArray.Parse(concat);
                    JArray success = (JArray)(array[0][0]["getPrintRequest"]);
                    if (success.Count > 0)
                    {
                        // A reply with no rows, or a status other than "1", shows nothing.
                        if ((success[0]["status"]).ToString() == "1")
                        {
                            AlertDialog("Thank you", "Kindly collect your printed receipt from the reception.", "Ok");
                        }
                    }
                }
                catch(Exception Ex)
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
        /// Builds a new dialog on each call, so alerts raised in a row stack with the latest on
        /// top. The dialog uses MyAlertDialogStyle, its window is centered, and its single button
        /// uses handllerNotingButton.
        /// </summary>
        private void AlertDialog(string maintitle, string message, string btntext)
        {
            AlertDialog.Builder builder;
            builder = new AlertDialog.Builder(this, Resource.Style.MyAlertDialogStyle);
            AlertDialog alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            // SetButton with a handler adds the positive button; tapping it closes the dialog
            // through the platform's default button behaviour.
            alert.SetButton(btntext, handllerNotingButton);
            alert.Show();
        }
        /// <summary>
        /// Looks up the tapped button from e.Which and does nothing more; closing the alert is left
        /// to the dialog itself.
        /// </summary>
        void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            var dialog = sender as AlertDialog;
            var button = dialog.GetButton(e.Which);
        }
    }
}
