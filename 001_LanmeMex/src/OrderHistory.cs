/*
 * Shows the current order for the session's table and keeps it current by fetching it again from
 * the server every second once the first fetch has run. bindorderHistory reads the order, uses the
 * server's display_button value to choose whether the place, update or pay button is shown, fills
 * the item and tax lists and the totals, and stores the order id that payment uses later. The
 * click handlers send place-order, preference, waiter and payment requests as GET queries built
 * from Common.getServiceURL() and the session's table id, and report results in dialogs. Before
 * every server action Common.getcheckorder() is awaited; when it returns zero or less, the timer
 * is switched off and QRscan is opened instead. Several fields are static and shared across
 * instances, so the static plusminus method only works after OnCreate has set ct and progress.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.IO;
using Koush;
using System.Net.Http;
using System.Timers;

namespace LanmeMex
{
    /// <summary>
    /// Portrait-only activity. The class keeps its UI references in fields so that the async
    /// handlers and the timer-driven refresh can reach them after OnCreate returns.
    /// </summary>
    [Activity(Label = "OrderHistory", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderHistory : Activity
    {
        /// <summary>
        /// Static, so these values outlive any single instance. tableid is reloaded from the
        /// session in OnCreate, and Status is overwritten with display_button on each successful
        /// refresh.
        /// </summary>
        public static String tableid = "", Status = "";

        /// <summary>
        /// Set in OnCreate to the most recently created instance. The static plusminus method uses
        /// it as the context for its dialog.
        /// </summary>
        public static Context ct;

        /// <summary>
        /// Replaced with a new adapter on each refresh that returns order items or taxes.
        /// </summary>
        adpORDERHISTORY ap_orderhistory;
        adpordertax ap_ordertax;

        /// <summary>
        /// Rebuilt from scratch on every refresh, so each list holds only what the latest server
        /// reply contained.
        /// </summary>
        List<StructureOrderHistory> mitems_orderhistory;
        List<StructureTaxOrder> mitems_ordertax;

        public LinearLayout pg;
        public Button btnplaceorder, btnupdateorder, btnmakepayment;
        public LinearLayout lnaddpreference, lnbottom, linearlist, lnnodata;
        public TextView lblordertotal, lbltotal;
        public ListView lvsideorder; public ListView lvordertax;
        public TextView lblsubtotal, lblsubtotalprice;
        public ScrollView ln;
        /// <summary>
        /// Built by the static initializer through the constructor, apart from the instance Android
        /// creates, so Instance does not return the activity set in ct.
        /// </summary>
        private static OrderHistory instance = new OrderHistory();
        public LinearLayout ln1, ln2;

        /// <summary>
        /// Its interval and Elapsed handler are set once, by the first bindorderHistory call. Every
        /// path that leaves this screen sets Enabled to false so that ticks stop posting refreshes.
        /// </summary>
        public System.Timers.Timer myTimer = new System.Timers.Timer();
        private AlertDialog builder;

        /// <summary>
        /// Created on the first preference click and kept, together with its inflated view, so
        /// later clicks show the same dialog again.
        /// </summary>
        private AlertDialog builderFilter;
        private View Viewfilter;

        /// <summary>
        /// Passed to placeorder as the preference value for the kitchen request.
        /// </summary>
        private string strpreferences = "";
        /// <summary>
        /// Holds the order_id from the latest refresh that had rows. It stays empty until then and
        /// is sent both to make_Payment.php and to paymentsuccess.
        /// </summary>
        private string orderid       = "";

        /// <summary>
        /// Static so that the static plusminus can show and dismiss it. It is not cancelable, so
        /// each path that shows it must call Dismiss.
        /// </summary>
        public static ProgressDialog progress;

        /// <summary>
        /// Chooses where back navigation goes. Because it is static, a launch with no "Back" extra
        /// keeps the value left by an earlier launch, starting at 0.
        /// </summary>
        public static int backid = 0;

        public static string menuid = "";

        /// <summary>
        /// A static copy of the latest display_button value.
        /// </summary>
        public static string displaybutton = "";

        /// <summary>
        /// Is 1 until the first bindorderHistory call wires the timer, then 0, so the Elapsed
        /// handler is added only once per instance.
        /// </summary>
        int fcs = 1;

        /// <summary>
        /// Binds the views, starts the first order fetch and attaches the click handlers. Session
        /// values read here (tableid and the logo URL) fix the table this screen works with.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.orderhistory);
            ct = this;

            // A single spinner dialog is shared by all of this instance's requests and by the
            // static plusminus.
            progress = new ProgressDialog(this);
            progress.Indeterminate  = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetCancelable(false);
            progress.SetMessage("Please wait...");

            ImageView imglogo       = FindViewById<ImageView>(Resource.Id.imgheaderimg);
            // The header logo is loaded asynchronously from the URL stored in the session under
            // "sublogo".
            UrlImageViewHelper.SetUrlDrawable(imglogo, Common.getsession("sublogo"));

            // The loader is made visible here and hidden at the end of OnCreate.
            pg                      = FindViewById<LinearLayout>(Resource.Id.loadr);
            pg.Visibility           = Android.Views.ViewStates.Visible;
            
            btnplaceorder           = FindViewById<Button>(Resource.Id.btnplaceorder);
            btnupdateorder          = FindViewById<Button>(Resource.Id.btnupdateorder);
            btnmakepayment          = FindViewById<Button>(Resource.Id.btnBillingClosed);

            lnaddpreference         = FindViewById<LinearLayout>(Resource.Id.lnaddpreference);
            lnbottom                = FindViewById<LinearLayout>(Resource.Id.lnbottom);

            linearlist              = FindViewById<LinearLayout>(Resource.Id.linearlist);
            ln1                     = FindViewById<LinearLayout>(Resource.Id.ln1);
            ln2                     = FindViewById<LinearLayout>(Resource.Id.ln2);
            //// total amount

            lblordertotal           = FindViewById<TextView>(Resource.Id.lblordertotal);
            lblsubtotalprice        = FindViewById<TextView>(Resource.Id.txtsubtotalprice);
            lbltotal                = FindViewById<TextView>(Resource.Id.txttotal);
            lblsubtotal             = FindViewById<TextView>(Resource.Id.txtsubtotal);
            //// Order History

            lvsideorder             = FindViewById<ListView>(Resource.Id.listsideorder);
            lvordertax              = FindViewById<ListView>(Resource.Id.listordertax);
            
            Button btnpreference    = FindViewById<Button>(Resource.Id.btnpreference);
            btnpreference.Click    += Btnpreferce_Click;

            // The table id comes from the session and is used in every request URL this activity
            // builds.
            tableid = Common.getsession("tableid").ToString();
            try
            {
                // When the "Back" extra is missing, GetStringExtra returns null and ToString
                // throws. The empty catch then leaves backid at its previous static value.
                backid = Common.ConvertToInt(Intent.GetStringExtra("Back").ToString());
            }
            catch(Exception ex)
            {
            }
            
            // Reset so that this instance's first fetch wires the timer.
            fcs = 1;
            // bindorderHistory is async void, so OnCreate carries on at its first await. The
            // loader hidden at the end of OnCreate is therefore gone before the first reply
            // arrives.
            bindorderHistory(tableid);
            // All three buttons share one handler, and each button's Tag decides the action: "1"
            // places the order, "2" updates it, and anything else starts payment.
            btnplaceorder.Click += Btnplaceorder_Click;
            btnupdateorder.Click += Btnplaceorder_Click;
            btnmakepayment.Click += Btnplaceorder_Click;

            ImageView imgback = FindViewById<ImageView>(Resource.Id.imgback);
            imgback.Click += Imgback_Click;

            ImageView ihome = FindViewById<ImageView>(Resource.Id.ihome);
            ihome.Click += Ihome_Click;

            ImageView imgwaiter = FindViewById<ImageView>(Resource.Id.imgwaiter);
            imgwaiter.Click += Imgwaiter_Click;
            // Runs right after the first fetch starts, not after it finishes.
            pg.Visibility = Android.Views.ViewStates.Gone;
        }

        private void Btnpreferce_Click(object sender, EventArgs e)
        {
            // Opens the preference popup and fills it with the preference saved on the server for
            // this table.
            createmedspopup();
        }

        /// <summary>
        /// Shows the preference dialog, reusing it after the first call, and then loads the table's
        /// saved preference into its note field. The dialog is shown before the request finishes,
        /// so the note fills in once the reply arrives.
        /// </summary>
        private async void createmedspopup()
        {
            if (await Common.getcheckorder() > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    EditText txtnote;
                    // First call: inflate the layout, create the dialog around it and show it.
                    // Later calls only show it again.
                    if (builderFilter == null)
                    {
                        Viewfilter = this.LayoutInflater.Inflate(Resource.Layout.popuppreference, null);
                        builderFilter = new AlertDialog.Builder(this).Create();
                        builderFilter.SetView(Viewfilter);
                        builderFilter.SetCanceledOnTouchOutside(false);
                        builderFilter.Show();
                        txtnote = Viewfilter.FindViewById<EditText>(Resource.Id.txtnote);
                    }
                    else
                    {
                        txtnote = Viewfilter.FindViewById<EditText>(Resource.Id.txtnote);
                        builderFilter.Show();
                        // Clears the note left from the last opening; the server's saved text
                        // replaces it if the fetch succeeds.
                        txtnote.Text = "";
                    }

                    ImageView imgsave = Viewfilter.FindViewById<ImageView>(Resource.Id.imgsave);
                    // Removing the handler before adding it keeps repeated openings from attaching
                    // it more than once, which would otherwise run the save several times per tap.
                    imgsave.Click -= Imgsave_Click;
                    imgsave.Click += Imgsave_Click;

                    ImageView imgcancel = Viewfilter.FindViewById<ImageView>(Resource.Id.imgcancel);
                    imgcancel.Click -= Imgcancel_Click;
                    imgcancel.Click += Imgcancel_Click;

                    txtnote = Viewfilter.FindViewById<EditText>(Resource.Id.txtnote);

                    // Any failure here, whether network, parse or a missing key, is swallowed, and
                    // the note keeps whatever text it already had.
                    try
                    {
                        var uri = Common.getServiceURL() + "getPreference.php?table_id=" + tableid;
                        HttpClient client = new HttpClient();
                        var response = await client.GetStringAsync(uri);

                        // Wrapping the reply in brackets makes the parse return an array whose
                        // element 0 is the server's reply. Indexing [0][0] then expects that reply
                        // to be an array whose first element holds "getPreference".
                        var jsonresponse = "[" + response + "]";
                        var jarrays = JArray.Parse(jsonresponse);
                        var Rows = (JArray)jarrays[0][0]["getPreference"];
                        if (Rows.Count > 0)
                        {
                            // A saved preference made only of whitespace is shown as an empty
                            // note.
                            if (Rows[0]["order_preference"].ToString().Trim().Length > 0)
                            {
                                txtnote.Text = Rows[0]["order_preference"].ToString();
                            }
                            else
                            {
                                txtnote.Text = "";
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    // Without a network connection, only this alert is shown and the popup is not
                    // opened.
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }

            else
            {
                // When getcheckorder gives zero or less, polling stops and the user is sent to
                // QRscan. This same fallback appears in every server action below.
                myTimer.Enabled = false;
                Intent intent = new Intent(this, typeof(QRscan));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
        }

        private void Imgcancel_Click(object sender, EventArgs e)
        {
            // Hide keeps the dialog and its view so createmedspopup can show them again.
            builderFilter.Hide();
        }

        /// <summary>
        /// Sends the note to addPreference.php and then hides the popup. The progress dialog is
        /// dismissed again at the end, so every branch, the QRscan one included, leaves it closed.
        /// </summary>
        private async void Imgsave_Click(object sender, EventArgs e)
        {
            progress.Show();
            if (await Common.getcheckorder() > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    EditText txtnote = Viewfilter.FindViewById<EditText>(Resource.Id.txtnote);
                    try
                    {
                        // A blank note sends no request, but the popup is still hidden below.
                        if (txtnote.Text.Trim().Length > 0)
                        {
                            // EscapeDataString percent-encodes the note; for example, "no onions &
                            // salt" is sent as "no%20onions%20%26%20salt", so an ampersand cannot
                            // split the query.
                            var uri = Common.getServiceURL() + "addPreference.php?table_id=" + tableid + "&preference=" + Uri.EscapeDataString(txtnote.Text);
                            HttpClient client = new HttpClient();
                            var response = await client.GetStringAsync(uri);

                            var jsonresponse = "[" + response + "]";
                            var jarrays = JArray.Parse(jsonresponse);
                            var Rows = (JArray)jarrays[0][0]["getAddPreferenceStatus"];
                            if (Rows.Count > 0)
                            {
                                // The status is not reported to the user; both outcomes only close
                                // the progress dialog.
                                if (Rows[0]["status"].ToString() == "1")
                                {
                                    progress.Dismiss();
                                }
                                else
                                {
                                    progress.Dismiss();
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        progress.Dismiss();
                    }
                    // Hides the popup after a successful or failed request alike, and after a
                    // blank note.
                    builderFilter.Hide();
                }
                else
                {
                    progress.Dismiss();
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                myTimer.Enabled = false;
                Intent intent = new Intent(this, typeof(QRscan));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
            progress.Dismiss();
        }

        public static OrderHistory Instance
        {
            // Returns the object made by the static field initializer.
            get { return instance; }
        }

        /// <summary>
        /// Elapsed runs on a pool thread; the refresh is posted to the UI thread, where its dialogs
        /// and activity starts belong and where overlapping refreshes cannot interleave.
        /// </summary>
        private void myEvent(object source, ElapsedEventArgs e)
        {
            RunOnUiThread(() => bindorderHistory(tableid));
        }

        /// <summary>
        /// Changes an order item's quantity on the server: a Type of 1 sends plus=1, and any other
        /// Type sends plus=0. It uses the static progress and ct, so an OrderHistory must have run
        /// OnCreate before this is called.
        /// </summary>
        public static async void plusminus(string ID, int Type)
        {
            progress.Show();
            try
            {
                if (await Common.getcheckorder() > 0)
                {
                    if (Type == 1)
                    {
                        // The item id is put straight into the query as given.
                        var uri = Common.getServiceURL() + "updateItem.php?item_id=" + ID + "&plus=1";

                        HttpClient client = new HttpClient();
                        var response = await client.GetStringAsync(uri);

                        var jsonresponse = "[" + response + "]";
                        var jarrays = JArray.Parse(jsonresponse);
                        var Rows = (JArray)jarrays[0][0]["getUpdateItemQty"];
                        if (Rows.Count > 0)
                        {
                            var qty = Common.ConvertToInt(Rows[0]["status"].ToString());
                        }

                    }
                    else
                    {
                        var uri = Common.getServiceURL() + "updateItem.php?item_id=" + ID + "&plus=0";

                        HttpClient client = new HttpClient();
                        var response = await client.GetStringAsync(uri);

                        var jsonresponse = "[" + response + "]";
                        var jarrays = JArray.Parse(jsonresponse);
                        var Rows = (JArray)jarrays[0][0]["getUpdateItemQty"];
                        if (Rows.Count > 0)
                        {
                            // On a decrement, status 2 produces the "Kindly Contact Waiter"
                            // dialog; any other status shows nothing.
                            if (Common.ConvertToInt(Rows[0]["status"].ToString()) == 2)
                            {
                                progress.Dismiss();
                                String tit = "Kindly Contact Waiter";
                                String msg = "Sorry. You cannot remove an order item if it is already in the kitchen. Kindly call your waiter to know more.";
                                // Built on ct, the most recently created OrderHistory, since a
                                // static method has no instance of its own.
                                var builder = new AlertDialog.Builder(ct, Resource.Style.AlertDialogTheme);
                                builder.SetTitle(tit);
                                builder.SetMessage(msg);
                                builder.SetNegativeButton("Ok", handllerNotingButton1);
                                builder.Show();

                                // Returning here skips the final Dismiss, since the progress
                                // dialog was already dismissed above.
                                return;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                progress.Dismiss();
            }
            // The item list is not rebuilt here; a quantity change shows up on the next
            // bindorderHistory run, which is triggered by the timer.
            progress.Dismiss();
        }

        void red()
        {
            // Does the same as the getcheckorder fallback: stops polling and opens QRscan with the
            // shared transition.
            myTimer.Enabled = false;
            Intent intent = new Intent(this, typeof(QRscan));
            StartActivity(intent);
            OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
        }

        /// <summary>
        /// Handler for the dialog built in plusminus. It only looks up the pressed button; closing
        /// the dialog is left to the default behaviour of a dialog button.
        /// </summary>
        public static void handllerNotingButton1(object sender, DialogClickEventArgs e)
        {
            AlertDialog alert = sender as AlertDialog;
            Button button = alert.GetButton((int)e.Which);
        }

        public void displayalert()
        {
            // Shows the same message as plusminus's status-2 dialog, but through the instance
            // AlertDialog helper. Any exception thrown while building it is swallowed.
            try
            {
                AlertDialog("Kindly Contact Waiter", "Sorry. You cannot remove an order item if it is already in the kitchen. Kindly call your waiter to know more.", "Ok");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A network error or bad response shows the connectivity alert. The "Request Sent" message
        /// is shown whatever status the server returns.
        /// </summary>
        private async void Imgwaiter_Click(object sender, EventArgs e)
        {
            if (await Common.getcheckorder() > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    try
                    {
                        // The waiter call uses only the table id; the reply is parsed from
                        // "getCallWaiter" in the same bracket-wrapped way as the other requests.
                        var uri = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;

                        HttpClient client = new HttpClient();
                        var response = await client.GetStringAsync(uri);

                        var jsonresponse = "[" + response + "]";
                        var jarrays = JArray.Parse(jsonresponse);
                        var Rows = (JArray)jarrays[0][0]["getCallWaiter"];
                        if (Rows.Count > 0)
                        {
                            var success = Common.ConvertToInt(Rows[0]["status"].ToString());
                        }
                        AlertDialog("Waiter Request Sent", "Thank you.Your waiter will shortly attend to your needs.", "Ok");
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
            else
            {
                myTimer.Enabled = false;
                Intent intent = new Intent(this, typeof(QRscan));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
        }

        /// <summary>
        /// Builds a centered dialog with one button that cannot be closed by touching outside it.
        /// Inside this class the name AlertDialog, used as a type, still refers to Android's dialog
        /// class.
        /// </summary>
        private void AlertDialog(string maintitle, string message, string btntext)
        {
            var builder1 = new AlertDialog.Builder(this,  Resource.Style.AlertDialogTheme);
            AlertDialog alert = builder1.Create();
            alert.SetCanceledOnTouchOutside(false);
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton);
            alert.Show();
        }

        private void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            // Only looks up the pressed button; the dialog closes through the default button
            // behaviour.
            AlertDialog alert = sender as AlertDialog;
            Button button = alert.GetButton((int)e.Which);
        }

        /// <summary>
        /// Stops polling before leaving so that ticks stop posting refreshes for this activity.
        /// This activity is not finished here.
        /// </summary>
        private void Ihome_Click(object sender, EventArgs e)
        {
            myTimer.Enabled = false;
            Intent intent = new Intent(this, typeof(MainMenu));
            StartActivity(intent);
            OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
        }

        /// <summary>
        /// Same navigation as OnBackPressed: backid 1 opens ItemDetails, and any other value opens
        /// MainMenu.
        /// </summary>
        private void Imgback_Click(object sender, EventArgs e)
        {
            myTimer.Enabled = false;
            if (backid == 1)  // backid == 1 for last submenu is itemdetails. For other submenu it's mainmenu.
            {
                Intent intent = new Intent(this, typeof(ItemDetails));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
            else
            {
                Intent intent = new Intent(this, typeof(MainMenu));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }

        }

        /// <summary>
        /// Shared handler for the place, update and pay buttons. The progress dialog is shown
        /// first, and each branch below dismisses it, the place and update cases through
        /// placeorder.
        /// </summary>
        private async void Btnplaceorder_Click(object sender, EventArgs e)
        {
            progress.Show();
            if (await Common.getcheckorder() > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    // Tag is read as a string. Only "1" and "2" go to placeorder; every other
                    // value, including one the layout never sets, is handled as payment.
                    string tag = ((Button)sender).Tag.ToString();
                    switch (tag)
                    {
                        case "1":       // Place Order Button

                            // placeorder is async void and is not awaited. It closes the progress
                            // dialog itself once the kitchen request finishes.
                            placeorder(tableid, strpreferences);
                            break;
                        case "2":       // Update Button
                            placeorder(tableid, strpreferences);
                            break;
                        default:        // Pay Button

                            try
                            {
                                // orderid comes from the latest refresh with rows, so it is empty
                                // until bindorderHistory has succeeded at least once.
                                var urimakepayment = Common.getServiceURL() + "make_Payment.php?table_id=" + tableid + "&order_id=" + orderid;
                                HttpClient clientmakepayment = new HttpClient();
                                var responsemakepayment = await clientmakepayment.GetStringAsync(urimakepayment);

                                var jsonresponsemakepayment = "[" + responsemakepayment + "]";
                                var jarraysmakepayment = JArray.Parse(jsonresponsemakepayment);
                                var Rowsmakepayment = (JArray)jarraysmakepayment[0][0]["getPayment"];
                                if (Rowsmakepayment.Count > 0)
                                {
                                    // Polling stops as soon as a non-empty payment reply arrives,
                                    // before the status is checked, so a failed status also leaves
                                    // the timer off.
                                    myTimer.Enabled = false;
                                    myTimer.Stop();
                                    // Status values 1, 2 and 3 all lead to the confirmation dialog;
                                    // any other value is reported as a failure. An empty "getPayment"
                                    // array shows nothing and only closes the progress dialog.
                                    if (Rowsmakepayment[0]["status"].ToString() == "1" || Rowsmakepayment[0]["status"].ToString() == "2" || Rowsmakepayment[0]["status"].ToString() == "3")
                                    {
                                         progress.Dismiss();
                                        // This only asks for confirmation; the paymentsuccess
                                        // screen opens only when the user picks Yes.
                                        AlertDialog1("Make Payment", "Are you sure you would like to make your payment ? You won't be able to order once your payment is initialised. ", "Ok");
                                    }
                                    else
                                    {
                                        progress.Dismiss();
                                        AlertDialog("Fail", "Payment process fail", "Ok");
                                    }
                                }
                                else
                                {
                                    progress.Dismiss();
                                }
                            }
                            catch (Exception ex)
                            {
                                progress.Dismiss();
                                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                            }
                            break;
                    }

                }
                else
                {
                    progress.Dismiss();
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                myTimer.Enabled = false;
                progress.Dismiss();
                Intent intent = new Intent(this, typeof(QRscan));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
        }

        /// <summary>
        /// Builds a confirmation dialog. Only the "Make Payment" title gets the No and Yes buttons;
        /// any other title produces a dialog with no buttons.
        /// </summary>
        private void AlertDialog1(string maintitle, string message, string btntext)
        {
            var builder1 = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
            AlertDialog alert = builder1.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetCanceledOnTouchOutside(false);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            if (maintitle == "Make Payment")
            {
                // No uses the do-nothing handler, so the dialog simply closes and the timer stays
                // off.
                alert.SetButton2("No", handllerNotingButton);
                alert.SetButton("Yes", handllerSuccess);
            }
            alert.Show();

        }

        /// <summary>
        /// Runs when the user confirms payment. It passes the stored order id to paymentsuccess as
        /// "Orderid".
        /// </summary>
        private void handllerSuccess(object sender, DialogClickEventArgs e)
        {
            myTimer.Enabled = false;
            Intent intent = new Intent(this, typeof(paymentsuccess));
            intent.PutExtra("Orderid", orderid);
            StartActivity(intent);
            OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
        }

        /// <summary>
        /// Sends the table's order to the kitchen with the given preference. Status 1 reports a new
        /// order, status 2 reports an update, and any other status or an empty "gerKitchenStatus"
        /// array closes the progress dialog silently.
        /// </summary>
        public async void placeorder(string tableid, string preference)
        {
            if (await Common.getcheckorder() > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    try
                    {

                        // The preference string is appended to the query exactly as passed in.
                        var uriplaceorder = Common.getServiceURL() + "sendKitchen.php?table_id=" + tableid + "&prefrence=" + preference;
                        HttpClient clientplaceorder = new HttpClient();
                        var resultplaceorder = await clientplaceorder.GetStringAsync(uriplaceorder);

                        var jsonresponseplaceorder = "[" + resultplaceorder + "]";
                        var jarraysplaceorder = JArray.Parse(jsonresponseplaceorder);
                        var Rowsplaceorder = (JArray)jarraysplaceorder[0][0]["gerKitchenStatus"];
                        if (Rowsplaceorder.Count > 0)
                        {
                            if (Rowsplaceorder[0]["status"].ToString() == "1")
                            {
                                progress.Dismiss();
                                AlertDialog("Order placed successfully", "Your order has been placed successfully. You can continue to order more and update your order as per your requirements.", "Ok");
                            }
                            else if (Rowsplaceorder[0]["status"].ToString() == "2")
                            {
                                progress.Dismiss();
                                AlertDialog("Order updated successfully", "Thank you for updating your order. The updated order has been placed successfully.", "Ok");
                            }
                        }
                        // Reached on every successful parse; dismissing a dialog that is already
                        // closed has no effect.
                        progress.Dismiss();
                    }
                    catch (Exception ex)
                    {
                        // Network and parse failures only close the progress dialog, with no
                        // message.
                        progress.Dismiss();
                    }
                }
                else
                {
                    progress.Dismiss();
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                myTimer.Enabled = false;
                progress.Dismiss();
                Intent intent = new Intent(this, typeof(QRscan));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
        }

        /// <summary>
        /// Fetches the table's order and updates the screen from it. The first call also starts the
        /// one-second timer that calls it again through myEvent. Every change to the views is
        /// posted to a view's message queue.
        /// </summary>
        public async void bindorderHistory(string tableid)
        {
            if (await Common.getcheckorder() > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    try
                    {
                        // The inner catch swallows fetch and parse failures, so the timer setup
                        // after it still runs even when the first fetch fails.
                        try
                        {
                            var uri = Common.getServiceURL() + "orderHistory.php?table_id=" + tableid;
                            HttpClient client = new HttpClient();
                            var response = await client.GetStringAsync(uri);

                            var jsonresponse = "[" + response + "]";
                            var jarrays = JArray.Parse(jsonresponse);
                            // Here .First is the reply itself, so "getOrderDetail" is expected at
                            // the top level of a JSON object. The other requests instead expect a
                            // top-level array.
                            var Rows = (JArray)jarrays.First["getOrderDetail"];
                            if (Rows.Count > 0)
                            {

                                // display_button decides the bottom bar: "1" shows Place Order and
                                // preferences, "2" shows Update and preferences, "3" shows only
                                // Pay and hides preferences, and any other value hides the bar.
                                var pagingid = Rows[0]["order_history"]["display_button"].ToString();
                                displaybutton = Rows[0]["order_history"]["display_button"].ToString();
                                Status = Rows[0]["order_history"]["display_button"].ToString();

                                // Stored for the pay button and for the payment success screen.
                                orderid = Rows[0]["order_history"]["order_id"].ToString();

                                if (pagingid == "1")
                                {
                                    // Every view change is posted to the view's queue; the timer's
                                    // ticks reach this method on the UI thread through myEvent.
                                    btnplaceorder.Post(delegate ()
                                    {
                                        lnbottom.Visibility = ViewStates.Visible;
                                        btnplaceorder.Visibility = ViewStates.Visible;
                                        btnupdateorder.Visibility = ViewStates.Gone;
                                        btnmakepayment.Visibility = ViewStates.Gone;
                                    });
                                    // preferences
                                    lnaddpreference.Post(delegate ()
                                    {
                                        lnaddpreference.Visibility = ViewStates.Visible;
                                    });
                                }
                                else if (pagingid == "2")
                                {

                                    // Update state: the order was already sent, so the update
                                    // button replaces the place button and preferences stay
                                    // editable.
                                    btnplaceorder.Post(delegate ()
                                    {
                                        lnbottom.Visibility = ViewStates.Visible;
                                        btnupdateorder.Visibility = ViewStates.Visible;
                                        btnplaceorder.Visibility = ViewStates.Gone;
                                        btnmakepayment.Visibility = ViewStates.Gone;
                                    });
                                    // preferences
                                    lnaddpreference.Post(delegate ()
                                    {
                                        lnaddpreference.Visibility = ViewStates.Visible;
                                    });

                                }
                                else if (pagingid == "3")
                                {

                                    // Payment state: only the pay button remains, and the
                                    // preference area is hidden.
                                    btnplaceorder.Post(delegate ()
                                    {
                                        lnbottom.Visibility = ViewStates.Visible;
                                        btnmakepayment.Visibility = ViewStates.Visible;
                                        btnupdateorder.Visibility = ViewStates.Gone;
                                        btnplaceorder.Visibility = ViewStates.Gone;
                                    });                                   
                                    // preferences
                                    lnaddpreference.Post(delegate ()
                                    {
                                        lnaddpreference.Visibility = ViewStates.Gone;
                                    });
                                }
                                else
                                {
                                    // Any other display_button value hides the whole bottom bar.
                                    // The preference area keeps whatever visibility it had before.
                                    lnbottom.Post(delegate()
                                    {                            
                                        lnbottom.Visibility = ViewStates.Gone;
                                    });
                                }
                                // Items are copied into a fresh list on each refresh.
                                var itemhistory = (JArray)Rows[0]["order_history"]["order_item_detail"];
                                mitems_orderhistory = new List<StructureOrderHistory>();
                                // When the reply has no items, the adapter and height set by an
                                // earlier refresh stay on screen.
                                if (itemhistory.Count > 0)
                                {
                                    for (int i = 0; i < itemhistory.Count; i++)
                                    {
                                        // A row missing a key or failing conversion is skipped,
                                        // and the remaining rows are still added.
                                        try
                                        {
                                            mitems_orderhistory.Add(new StructureOrderHistory()
                                            {
                                                orderitemid = Common.ConvertToInt(itemhistory[i]["order_item_id"].ToString()),
                                                orderitemname = itemhistory[i]["order_item_name"].ToString(),
                                                orderitemprice = itemhistory[i]["order_item_price"].ToString(),
                                                qty = itemhistory[i]["qty"].ToString(),
                                                createdate = itemhistory[i]["created_date"].ToString(),
                                                grosstotal = itemhistory[i]["gross_total"].ToString(),
                                                itemstatus = itemhistory[i]["item_status"].ToString(),
                                                kitchenitemstatus = itemhistory[i]["kitchen_item_status"].ToString()
                                            });
                                        }
                                        catch (Exception ex)
                                        { }
                                    }
                                    lvsideorder.Post(delegate ()
                                    {
                                        // The adapter is created on the UI thread with the list
                                        // built above, and it is also kept in ap_orderhistory.
                                        lvsideorder.Adapter = ap_orderhistory = new adpORDERHISTORY(this, mitems_orderhistory);
                                    });

                                    LinearLayout.LayoutParams params2 = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent,LinearLayout.LayoutParams.MatchParent);
                                    // The height is set from the item count so that the ListView
                                    // shows all its rows inside the ScrollView. For example, 3
                                    // items give 357, which a density of 2.0 turns into 714
                                    // pixels.
                                    params2.Height = this.ConvertPixelsToDp(119 * mitems_orderhistory.Count);

                                    lvsideorder.Post(delegate ()
                                    {
                                        lvsideorder.LayoutParameters = params2;
                                    });
                                }


                                var taxhistory = (JArray)Rows[0]["order_history"]["tax_detail"];
                                mitems_ordertax = new List<StructureTaxOrder>();
                                if (taxhistory.Count > 0)
                                {

                                    for (int i = 0; i < taxhistory.Count; i++)
                                    {
                                        try
                                        {
                                            // Each tax row keeps only its name and amount, both as
                                            // strings from the reply.
                                            mitems_ordertax.Add(new StructureTaxOrder()
                                            {

                                                taxname = taxhistory[i]["tax_name"].ToString(),
                                                taxamount = taxhistory[i]["tax_amount"].ToString()
                                            });
                                        }
                                        catch (Exception ex) { }
                                    }
                                    lvordertax.Post(delegate ()
                                    {
                                        lvordertax.Adapter = ap_ordertax = new adpordertax(this, mitems_ordertax);
                                    });

                                    LinearLayout.LayoutParams params2 = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                                    // Sized the same way as the item list. For example, 4 taxes
                                    // give 152, which a density of 1.5 turns into 228 pixels.
                                    params2.Height = this.ConvertPixelsToDp(38 * mitems_ordertax.Count);

                                    lvordertax.Post(delegate ()
                                    {
                                        lvordertax.LayoutParameters = params2;
                                    });
                                }
                                // Only the first element of "total" is shown. An empty array
                                // leaves the label as it was.
                                var ordertotal = (JArray)Rows[0]["order_history"]["total"];
                                if (ordertotal.Count > 0)
                                {
                                        lblordertotal.Post(delegate ()
                                        {        
                                            lbltotal.Text = "Total";
                                            lblordertotal.Text = ordertotal[0]["total"].ToString();
                                        }); ;
                                }


                                var subtotal = (JArray)Rows[0]["order_history"]["subtotal"];
                                if (subtotal.Count > 0)
                                {
                                        // Only the first element of "subtotal" is used, and its
                                        // value is shown as sent by the server.
                                        lblsubtotalprice.Post(delegate ()
                                        {
                                            lblsubtotalprice.Text = subtotal[0]["subtotal"].ToString();
                                        }); ;
                                }

                                lblsubtotal.Post(delegate ()
                                {
                                    // The label text is set again on each refresh that returns
                                    // rows.
                                    lblsubtotal.Text = "Sub Total";
                                }); ;

                            }
                            else
                            {
                                // An empty "getOrderDetail" stops polling and swaps ln2 for ln1.
                                // On the first call, the timer setup below runs after this and
                                // enables the timer again.
                                myTimer.Enabled = false;
                                ln2.Post(delegate ()
                                {
                                    ln1.Visibility = ViewStates.Visible;
                                    ln2.Visibility = ViewStates.Gone;
                                    lnbottom.Visibility = ViewStates.Gone;
                                    // preferences
                                    lnaddpreference.Visibility = ViewStates.Gone;
                                });

                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        // Runs only on the first call for this instance, whether or not the fetch
                        // succeeded, so the Elapsed handler is attached once.
                        if (fcs == 1)
                        {
                            myTimer.Elapsed += new ElapsedEventHandler(myEvent);
                            // Interval in milliseconds, so the order is refetched every second
                            // while the timer is enabled.
                            myTimer.Interval = 1000;
                            myTimer.Enabled = true;
                            fcs = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                }
                else
                {
                    // No connection: only the alert is shown. On the first call the timer is not
                    // set up, because that block sits inside this branch's alternative.
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                // Same fallback as the other actions: stop polling and open QRscan.
                myTimer.Enabled = false;
                Intent intent = new Intent(this, typeof(QRscan));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
        }

        /// <summary>
        /// Multiplies the value by the display density and truncates toward zero. For example, 38
        /// at density 1.5 gives 57.
        /// </summary>
        private int ConvertPixelsToDp(float pixelValue)
        {
            var dp = (int)((pixelValue) * this.Resources.DisplayMetrics.Density);
            return dp;
        }

        /// <summary>
        /// The base method is not called, so the back key does not finish this activity. It stops
        /// polling and starts ItemDetails when backid is 1, and MainMenu otherwise.
        /// </summary>
        public override void OnBackPressed()
        {
            myTimer.Enabled = false;
            if (backid == 1)  // backid == 1 for last submenu is itemdetails. For other submenu it's mainmenu.
            {
                Intent intent = new Intent(this, typeof(ItemDetails));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
            else
            {
                Intent intent = new Intent(this, typeof(MainMenu));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.animation1, Resource.Animation.animation2);
            }
        }
    }
}
