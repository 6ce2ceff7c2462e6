/*
 * Shows the restaurant branch, table and logo saved in the session, then polls the server every
 * two seconds to learn whether a customer order exists for that table and the signed-in user. The
 * static ids loaded in OnCreate feed every request URL. Each response is wrapped in brackets,
 * parsed as a JSON array, and its first object is searched for a named array. A tick that finds an
 * order switches the screen to the order panel and stops the timer. The order button stops the
 * timer before opening MainMenu. A confirmed cancel is refused while an order exists; otherwise it
 * stops the timer, clears the waiter call, resets the session ids and returns to QRscan.
 */
namespace LanmeMex
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Views;
    using System;
    using Android.Widget;
    using System.Net;
    using Android.Graphics;
    using Koush;
    using System.Net.Http;
    using Newtonsoft.Json.Linq;
    using System.Timers;
    using Android.Content.PM;
    [Activity(Label = "Welcome", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class Welcome : Activity
    {
        /// <summary>
        /// Static ids shared by every Welcome instance. OnCreate loads them from the session, and
        /// gettabledetails overwrites the table and branch ids from the server reply.
        /// </summary>
        public static int tableid = 0;
        public static int branchid = 0;
        public static int Restrorentid = 0;
        /// <summary>
        /// One timer per activity. Elapsed fires on a thread-pool thread, not the UI thread, and
        /// because AutoReset stays at its default the timer repeats every Interval until Enabled is
        /// set to false.
        /// </summary>
        System.Timers.Timer myTimer = new System.Timers.Timer();
        public static string strcity = "";
        public static string strtable = "";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Welcome);
            // With no network, no labels are filled and neither button gets a handler; only the
            // connectivity alert appears.
            if (Common.isNetworkAvailable(this))
            {
                TextView txtCity = FindViewById<TextView>(Resource.Id.txtCity);
                TextView txttable = FindViewById<TextView>(Resource.Id.txttable);
                ImageView imglogo = FindViewById<ImageView>(Resource.Id.imglogo);


                // These session keys are the ones gettabledetails and the cancel flow write, so
                // the values shown reflect the last table login or reset.
                Restrorentid = Common.ConvertToInt(Common.getsession("Restrorentid"));
                tableid = Common.ConvertToInt(Common.getsession("tableid"));
                branchid = Common.ConvertToInt(Common.getsession("branchid"));
                txtCity.Text = Common.getsession("City").ToString();
                txttable.Text = Common.getsession("Tablename").ToString();
                UrlImageViewHelper.SetUrlDrawable(imglogo, Common.getsession("welcomelogo"));

                // Polling starts only when a city was saved; with an empty City, no timer runs.
                if (txtCity.Text.Length > 0)
                {

                    myTimer.Elapsed += myEvent;
                    // 2000 ms, so gettabled runs about every two seconds while the timer is
                    // enabled.
                    myTimer.Interval = (2000);
                    myTimer.Enabled = true;

                }
                Button btnorder = FindViewById<Button>(Resource.Id.btnorder);
                btnorder.Click += btnorder_Click;
                ImageView imgback = FindViewById<ImageView>(Resource.Id.imgback);
                imgback.Click += Imgback_Click;

            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }

        /// <summary>
        /// Only shows the confirmation; the cancel work runs in handllerSuccess when Yes is chosen.
        /// </summary>
        private async void Imgback_Click(object sender, EventArgs e)
        {
            AlertDialog1("Cancel Order", "Are you sure you want to cancel your order ?", "Ok");


        }


        private void AlertDialog1(string maintitle, string message, string btntext)
        {
            AlertDialog.Builder dialogue = new AlertDialog.Builder(this, Resource.Style.TransparentDialog);


            AlertDialog alert = dialogue.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            // Outside taps are ignored, so the user has to pick Yes or No.
            alert.SetCanceledOnTouchOutside(false);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            // Buttons are added only for this title; any other title gives a dialog without
            // buttons.
            if (maintitle == "Cancel Order")
            {
                // In Android's AlertDialog, SetButton2 sets the negative button and SetButton the
                // positive one.
                alert.SetButton2("No", (c, ev) =>
                {
                    handllerNotingButton(c, ev);
                });
                alert.SetButton("Yes", (c, ev) =>
                {
                    handllerSuccess(c, ev);
                });

            }


            alert.Show();
        }

        /// <summary>
        /// Runs when Yes is chosen. It first asks checkOrder.php whether the table still has
        /// customer detail for this user; any entry means an order is in progress, so the cancel is
        /// refused with a call-waiter alert.
        /// </summary>
        private async void handllerSuccess(object sender, DialogClickEventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {

                    string url = Common.getServiceURL() + "checkOrder.php?table_id=" + tableid + "&user_id=" + Common.ConvertToInt(Common.getsession("userid"));




                    HttpClient client = new HttpClient();
                    JArray a = null;
                    JArray getCustomerDetail = null;
                    var response = "";
                    response = await client.GetStringAsync(url);
                    String jsonOutput = response;
                    // The reply is a single JSON object. Wrapping it in brackets lets JArray.Parse
                    // read it, and First then returns that object. For example,
                    // {"getCustomerDetail":[]} becomes [{"getCustomerDetail":[]}], which gives an
                    // empty array and lets the cancel go ahead.
                    String str = "[" + jsonOutput + "]";
                    a = JArray.Parse(str);
                    getCustomerDetail = (JArray)a.First["getCustomerDetail"];
                    if (getCustomerDetail.Count > 0)
                    {

                        AlertDialog2("Please call waiter", "Your order is currently in progress. Kindly contact waiter to cancel your order.", "Ok");
                        return;
                    }
                    else
                    {



                        // Polling stops once no order is found, and it stays stopped even if the
                        // removal below does not report status 1.
                        myTimer.Enabled = false;
                        string url1 = Common.getServiceURL() + "remove_waiter_call.php?table_id=" + tableid;




                        HttpClient client1 = new HttpClient();
                        JArray b = null;
                        JArray getRemoveWaiter = null;
                        var response1 = "";
                        response1 = await client1.GetStringAsync(url1);
                        String jsonOutput1 = response1;
                        String str1 = "[" + jsonOutput1 + "]";
                        b = JArray.Parse(str1);
                        getRemoveWaiter = (JArray)b.First["getRemoveWaiter"];
                        if (getRemoveWaiter.Count > 0)
                        {
                            string strid = getRemoveWaiter[0]["status"].ToString();
                            // Only status "1" counts as success; any other status, or an empty
                            // getRemoveWaiter array, leaves the user on this screen with no
                            // message.
                            if (strid == "1")
                            {

                                Intent intent = new Intent(this, typeof(QRscan));
                                StartActivity(intent);
                                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
                                // The ids are reset to "0" in the session after the scanner is
                                // launched, so a later Welcome reads zero ids; the static fields
                                // in this class keep their values.
                                Common.setsession("Restrorentid", "0");
                                Common.setsession("branchid", "0");
                                Common.setsession("tableid", "0");
                            }
                        }


                    }
                }
                catch (Exception ex)
                {
                    // A failure in either request or in parsing, including a missing key that
                    // leaves the cast array null, ends up here and shows the connectivity alert.
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        /// <summary>
        /// A one-button alert that an outside tap cannot close; used for the order-in-progress
        /// notice.
        /// </summary>
        private void AlertDialog2(string maintitle, string message, string btntext)
        {
            AlertDialog.Builder dialogue = new AlertDialog.Builder(this, Resource.Style.TransparentDialog);
            AlertDialog alert = dialogue.Create();
            alert.SetCanceledOnTouchOutside(false);
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, (c, ev) =>
            {
                handllerNotingButton(c, ev);
            });

            alert.Show();
        }
        /// <summary>
        /// Timer callback on a pool thread. It starts the async poll and returns without waiting,
        /// so a slow request does not delay the next tick.
        /// </summary>
        private void myEvent(object source, ElapsedEventArgs e)
        {
            gettabled();
        }

        /// <summary>
        /// Fetches the table's login details by restaurant, branch and table id, shows the branch
        /// name, table name and logo, and saves them under the session keys OnCreate reads, so the
        /// next Welcome starts from these values. It then starts polling the same way OnCreate
        /// does.
        /// </summary>
        public async void gettabledetails()
        {
            if (Common.isNetworkAvailable(this))
            {
                TextView txtCity = FindViewById<TextView>(Resource.Id.txtCity);
                TextView txttable = FindViewById<TextView>(Resource.Id.txttable);
                ImageView imglogo = FindViewById<ImageView>(Resource.Id.imglogo);
                string url = Common.getServiceURL() + "table_login.php?restaurant_id=" + Restrorentid + "&branch_id=" + branchid + "&table_id=" + tableid;




                HttpClient client = new HttpClient();
                JArray a = null;
                JArray getLoginStatus = null;
                var response = "";
                response = await client.GetStringAsync(url);
                String jsonOutput = response;
                String str = "[" + jsonOutput + "]";
                a = JArray.Parse(str);
                getLoginStatus = (JArray)a.First["getLoginStatus"];
                // An empty getLoginStatus array leaves the labels, the session and the timer
                // unchanged.
                if (getLoginStatus.Count > 0)
                {
                    txtCity.Text = getLoginStatus[0]["branch_name"].ToString();
                    txttable.Text = getLoginStatus[0]["table_name"].ToString();

                    Common.setsession("City", getLoginStatus[0]["branch_name"].ToString());
                    Common.setsession("Tablename", getLoginStatus[0]["table_name"].ToString());

                    tableid = Common.ConvertToInt(getLoginStatus[0]["table_id"].ToString());
                    branchid = Common.ConvertToInt(getLoginStatus[0]["branch_id"].ToString());
                    UrlImageViewHelper.SetUrlDrawable(imglogo, getLoginStatus[0]["welcome_logo"].ToString());
                    Common.setsession("welcomelogo", getLoginStatus[0]["welcome_logo"].ToString());
                    Common.setsession("sublogo", getLoginStatus[0]["sub_logo"].ToString());
                    myTimer.Elapsed += myEvent;
                    myTimer.Interval = (2000);
                    myTimer.Enabled = true;
                }

            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        /// <summary>
        /// A generic one-button alert. Unlike the other two alerts, it does not disable cancel on
        /// outside touch, so the platform default applies.
        /// </summary>
        private void AlertDialog(string maintitle, string message, string btntext)
        {
            AlertDialog.Builder dialogue = new AlertDialog.Builder(this, Resource.Style.TransparentDialog);
            AlertDialog alert = dialogue.Create();

            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, (c, ev) =>
            {
                handllerNotingButton(c, ev);
            });

            alert.Show();



        }


        /// <summary>
        /// Shared handler for the plain buttons. Android dismisses an AlertDialog after any of its
        /// buttons is clicked, so the dialog closes without more code here.
        /// </summary>
        private void handllerNotingButton(object sender, DialogClickEventArgs e)
        {

            var dialog = sender as AlertDialog;
            var yesButton = dialog.GetButton((int)e.Which);

        }
        /// <summary>
        /// The poll that runs on each timer tick. FindViewById and the HTTP call run off the UI
        /// thread, and every view change is queued with Post so it runs on the UI thread.
        /// </summary>
        public async void gettabled()
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {



                    LinearLayout lnorder = FindViewById<LinearLayout>(Resource.Id.lnorder);
                    LinearLayout linordertext = FindViewById<LinearLayout>(Resource.Id.linordertext);
                    TextView txtname = FindViewById<TextView>(Resource.Id.txtname);
                    string url = Common.getServiceURL() + "checkOrder1.php?table_id=" + tableid + "&user_id=" + Common.ConvertToInt(Common.getsession("userid"));




                    using HttpClient client = new HttpClient();
                    JArray a = null;
                    JArray getCustomerDetail = null;
                    var response = "";
                    response = await client.GetStringAsync(url);
                    String jsonOutput = response;
                    String str = "[" + jsonOutput + "]";
                    a = JArray.Parse(str);
                    getCustomerDetail = (JArray)a.First["getCustomerDetail"];
                    // A non-empty getCustomerDetail means an order exists. The order panel is
                    // shown, the waiting text is hidden, the greeting is built from the first
                    // entry's customer_name, and the timer is stopped so polling ends.
                    if (getCustomerDetail.Count > 0)
                    {
                        JArray items = getCustomerDetail;
                        lnorder.Post(() =>
                        {
                            lnorder.Visibility = ViewStates.Visible;
                        });


                        linordertext.Post(() =>
                        {
                            linordertext.Visibility = ViewStates.Gone;
                        });
                        txtname.Post(() =>
                        {
                            txtname.Text = "Welcome " + getCustomerDetail[0]["customer_name"].ToString();
                        });
                        myTimer.Enabled = false;


                    }
                    else
                    {
                        // No order yet: the visibilities are reversed, and the timer keeps running
                        // for the next tick.
                        lnorder.Post(() =>
                        {
                            lnorder.Visibility = ViewStates.Gone;
                        });


                        linordertext.Post(() =>
                        {
                            linordertext.Visibility = ViewStates.Visible;
                        });
                    }

                }
                catch (Exception ex)
                {

                }

            }
            else
            {
                // This runs on the timer's pool thread, so the alert is posted to the UI thread.
                RunOnUiThread(() => AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok"));
            }
        }

        /// <summary>
        /// Downloads synchronously, blocking the calling thread until the bytes arrive; an empty
        /// download returns null instead of a bitmap.
        /// </summary>
        private Bitmap GetImageBitmapFromUrl(string url)
        {
            Bitmap imageBitmap = null;

            using (var webClient = new WebClient())
            {
                var imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);

                }
            }
            return imageBitmap;
        }
        private void btnorder_Click(object sender, EventArgs e)
        {
            // Polling stops first, so this activity no longer calls the service or changes its
            // views while MainMenu is in front.
            myTimer.Enabled = false;
            Intent intent = new Intent(this, typeof(MainMenu));
            StartActivity(intent);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);


        }
        public override void OnBackPressed()
        {
            // FinishAffinity closes this activity and the ones below it in the task that share its
            // affinity, so back leaves that stack instead of returning to the previous screen.
            FinishAffinity();
        }
    }
}
