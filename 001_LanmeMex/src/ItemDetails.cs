/*
 * Drives an Android screen that shows one menu item for the current table and lets the guest add
 * it to the table's order. The guest can add the plain item with a quantity, a set of selected
 * modifiers, or side orders, and a footer shows the cart count and total. OnCreate reads the
 * branch, table and menu ids from the session, then starts binditemdetails, which fetches the
 * item, fills the views, builds one list per supplement group and stores the side orders for the
 * popup. Each add handler awaits Common.getcheckorder, sends a GET to a server script and parses
 * the bracket-wrapped reply; on status "1" it resets its quantity, calls bindCart and shows a
 * dialog whose Ok can open the side-order popup. The public static fields (ids, listselectedarray,
 * backid, progress) are shared across instances, and backid decides whether back and continue lead
 * to MainMenu or Searchpage.
 */
using System;
using System.Net;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Net.Http;
using Android.Graphics;
using Java.Lang;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using Koush;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Database.Sqlite;
using System.Threading;
using Android.Runtime;
using Android.Views.InputMethods;

namespace LanmeMex
{
    /// <summary>
    /// Fixing the orientation to portrait keeps turning the device from changing the screen
    /// orientation, so the quantity counters and dialog fields held in this instance are not lost
    /// to an orientation restart.
    /// </summary>
    [Activity(Label = "ItemDetails", Theme = "@style/MyTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ItemDetails : Activity
    {
        /// <summary>
        /// Holds the latest side-order adapter; binditemdetails and createmedspopup each replace it
        /// with a new adpsideorder built over mitems_sideorder.
        /// </summary>
        adpsideorder ap_sideorder;
        adpmodifier ap_modifier;
        adpmodifiersub ap_modifiersub;
        /// <summary>
        /// Static, so every ItemDetails instance and other classes see the same values. OnCreate
        /// overwrites branchid, tableid and menuid from the session, and binditemdetails overwrites
        /// itemid, nextid, previosid, categoryid and categoryname from the server reply. An
        /// activity started by reload therefore replaces the values the one beneath it on the back
        /// stack was using.
        /// </summary>
        public static string tableid = "", branchid = "", menuid = "", itemid = "", nextid = "", previosid = "", categoryid = "", categoryname = "";
        /// <summary>
        /// Counts set by the plus/minus buttons for the plain item, the modifier line and the side
        /// order. Each add handler requires its count to be at least 1 and sets it back to 0 once
        /// the server confirms the add.
        /// </summary>
        int pricequentity, modifierquantity, sideorderquantity;
        /// <summary>
        /// Side orders of the current item. createmedspopup and handllerNotingButton1 read its
        /// Count, so binditemdetails must have created it before a success dialog's Ok is pressed.
        /// </summary>
        List<structuresidebar> mitems_sideorder;
        List<StructuremainsSupplement> mitems_supplemntmain;
        /// <summary>
        /// binditemdetails replaces this list for every supplement group, so after its loop it
        /// holds only the last group's supplements; each group's ListView keeps its own list
        /// through its adapter.
        /// </summary>
        List<StructureSubsupplement> mitems_supplemntSub;
        /// <summary>
        /// BtnAddmodifier_Click joins these ids into the price_id parameter. OnCreate replaces it
        /// with an empty list, and nothing in this class adds to it.
        /// </summary>
        public static List<string> listselectedarray;
        /// <summary>
        /// Set to each group's id while binditemdetails walks the supplement groups and copied into
        /// every supplement of that group; after the loop it keeps the id of the last group.
        /// </summary>
        public static int supplimentorygroupid = 0;
        /// <summary>
        /// sideorderitemids is copied from adpsideorder.strsideorderid when a side order is added;
        /// an empty string means no side order is selected and the add is refused.
        /// </summary>
        string sideorderitemids = "", modifieritems = "";
        /// <summary>
        /// builderFilter is created on the first createmedspopup call and reused afterwards, so the
        /// popup's views and click handlers are inflated and wired only once per activity.
        /// </summary>
        AlertDialog builder, builderFilter;
        /// <summary>
        /// The popup's inflated view. Imgplussideorder_Click reads its quantity box from here, so
        /// that handler depends on createmedspopup having already run.
        /// </summary>
        View Viewfilter;
        /// <summary>
        /// Number of side-order adds that succeeded in this activity. From 1 on, createmedspopup
        /// shows btncontinue instead of btncontinuewith.
        /// </summary>
        int sideordercount;
        /// <summary>
        /// Taken from the backId intent extra: 1 sends back and continue to MainMenu (or a plain
        /// back), any other value to Searchpage. When the extra is absent, GetStringExtra gives
        /// null, ToString throws, the empty catch swallows it and this static keeps the value an
        /// earlier instance left.
        /// </summary>
        public static int backid = 0;
        /// <summary>
        /// One spinner shared through a static field. It is rebuilt for the current activity in
        /// each OnCreate and shown and dismissed by binditemdetails, the add handlers and the
        /// quantity buttons.
        /// </summary>
        public static ProgressDialog progress;
        Dialog dialog;
        /// <summary>
        /// The spinner is built before anything else because binditemdetails shows it at once.
        /// Session values are read, the logo is loaded and handlers are wired only when the network
        /// is available; offline, only the alert appears and no button on the screen is hooked up.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.itemDetails);
            ItemDetails.progress = new ProgressDialog(this);
            ItemDetails.progress.Indeterminate = true;
            ItemDetails.progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            ItemDetails.progress.SetCancelable(false);
            ItemDetails.progress.SetMessage("Please wait...");
            if (Common.isNetworkAvailable(this))
            {
                // The ids come from the session on every start, so the item shown depends on what
                // other screens stored there, such as Imgright_Click and Imgleft_Click storing
                // menuID before reload.
                branchid = Common.getsession("branchid").ToString();
                tableid = Common.getsession("tableid").ToString();
                menuid = Common.getsession("menuID").ToString();
                ImageView iv_restaurantlogo = FindViewById<ImageView>(Resource.Id.iv_restaurantlogo);
                UrlImageViewHelper.SetUrlDrawable(iv_restaurantlogo, Common.getsession("sublogo"));
                try
                {
                    // A missing extra makes ToString throw inside this try, so the activity still
                    // opens with backid left unchanged.
                    backid = Common.ConvertToInt(Intent.GetStringExtra("backId").ToString());
                }
                catch (System.Exception ex)
                {

                }
                // binditemdetails is async void: it returns at its first await, so the handler
                // wiring below runs before the item details arrive.
                binditemdetails(menuid, branchid, tableid);
                // Every new ItemDetails starts with an empty modifier selection, discarding
                // whatever a previous instance left in this static list.
                listselectedarray = new List<string>();

                ImageView Igback = FindViewById<ImageView>(Resource.Id.Igback);
                Igback.Click += Igback_Click;
                ImageView Igsearch = FindViewById<ImageView>(Resource.Id.Igsearch);
                Igsearch.Click += Igsearch_Click;
                TextView txtsearch = FindViewById<TextView>(Resource.Id.txtsearch);
                txtsearch.Click += txtsearch_Click;
                TextView lblcancel = FindViewById<TextView>(Resource.Id.lblcancel);
                lblcancel.Click += lblcancel_Click;
                ImageView Imgwaiter = FindViewById<ImageView>(Resource.Id.Imgwaiter);
                Imgwaiter.Click += Imgwaiter_Click;
                ImageView Imgleft = FindViewById<ImageView>(Resource.Id.Imgleft);
                Imgleft.Click += Imgleft_Click;
                ImageView Imgright = FindViewById<ImageView>(Resource.Id.Imgright);
                Imgright.Click += Imgright_Click;
                // bindCart runs alongside binditemdetails. Each awaits Common.getcheckorder
                // separately, and each starts QRscan on its own when the result is 0 or less.
                bindCart(tableid);
                ImageView Imgminusprice = FindViewById<ImageView>(Resource.Id.Imgminusprice);
                Imgminusprice.Click += Imgminusprice_Click;
                ImageView Imgplusprice = FindViewById<ImageView>(Resource.Id.Imgplusprice);
                // The plus and minus price buttons share Imgminusprice_Click, which tells them
                // apart by the view's Tag: "1" adds one, anything else subtracts one.
                Imgplusprice.Click += Imgminusprice_Click;
                Button Btnpriceadd = FindViewById<Button>(Resource.Id.Btnpriceadd);
                Btnpriceadd.Click += Btnpriceadd_Click;

                TextView txtclear = FindViewById<TextView>(Resource.Id.txtclear);
                txtclear.Click += Txtclear_Click;

                ImageView paymentscreen3plus = FindViewById<ImageView>(Resource.Id.paymentscreen3plus);
                // The side-order plus/minus and add handlers are attached here to the buttons in
                // the activity layout, and createmedspopup attaches the same handlers again to the
                // popup's buttons.
                paymentscreen3plus.Click += Imgplussideorder_Click;
                ImageView paymentscreen3minus = FindViewById<ImageView>(Resource.Id.paymentscreen3minus);
                paymentscreen3minus.Click += Imgplussideorder_Click;
                Button BtnAddsideorder = FindViewById<Button>(Resource.Id.BtnAddsideorder);
                BtnAddsideorder.Click += BtnAddsideorder_Click;

                ImageView paymentscreen2plus = FindViewById<ImageView>(Resource.Id.paymentscreen2plus);
                // Both modifier buttons use Imgplusmodifier_Click, which again reads the view's
                // Tag to decide between plus and minus.
                paymentscreen2plus.Click += Imgplusmodifier_Click;
                ImageView paymentscreen2minus = FindViewById<ImageView>(Resource.Id.paymentscreen2minus);
                paymentscreen2minus.Click += Imgplusmodifier_Click;
                Button BtnAddmodifier = FindViewById<Button>(Resource.Id.BtnAddmodifier);
                BtnAddmodifier.Click += BtnAddmodifier_Click;

                LinearLayout bottom = FindViewById<LinearLayout>(Resource.Id.bottom);
                // The footer bar opens OrderHistory with Back set to "1"; bindCart disables it
                // while the cart is empty.
                bottom.Click += Bottom_Click;

                LinearLayout lmainlay = FindViewById<LinearLayout>(Resource.Id.lmainlay);
                // A tap on the main layout hides the soft keyboard left open by the search box.
                lmainlay.Click += Lmainley_Click;
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }

        /// <summary>
        /// Restarts the screen for the current menuid, so typed quantities and the modifier
        /// selection start afresh in the new activity.
        /// </summary>
        private void Txtclear_Click(object sender, EventArgs e)
        {
            reload(Common.ConvertToInt(menuid));
        }

        /// <summary>
        /// Starts a new ItemDetails on top of this one without finishing it. The id is put on the
        /// intent, but OnCreate loads the item from the session menuID, so callers that switch
        /// items store the new id in the session first.
        /// </summary>
        void reload(int id)
        {
            Intent intent = new Intent(this, typeof(ItemDetails));
            intent.PutExtra("menuID", id.ToString());
            StartActivity(intent);
            OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
        }

        /// <summary>
        /// CurrentFocus is null when no view has focus; the call then throws and the empty catch
        /// ignores it, leaving the keyboard as it was.
        /// </summary>
        private void Lmainley_Click(object sender, EventArgs e)
        {
            try
            {
                InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);

                imm.HideSoftInputFromWindow(CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens the order history with Back set to "1" and leaves this activity on the back stack.
        /// </summary>
        private void Bottom_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(OrderHistory));
            intent.PutExtra("Back", "1");
            StartActivity(intent);
            OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
        }

        /// <summary>
        /// Adds the current menuid to the order together with the selected modifier ids and
        /// modifierquantity through add_item.php. The checks run in a fixed order: getcheckorder
        /// above 0, at least one selected id, then a quantity of at least 1. Each failing check
        /// dismisses the spinner, and the first two explain why in an alert.
        /// </summary>
        private async void BtnAddmodifier_Click(object sender, EventArgs e)
        {
            progress.Show();
            int tablecheck = await Common.getcheckorder();
            if (tablecheck > 0)
            {
                EditText txtnamemodifier = FindViewById<EditText>(Resource.Id.txtnamemodifier);
                string mitemid = "";
                if (listselectedarray.Count > 0)
                {
                    if (modifierquantity >= 1)
                    {
                        // The ids are joined with a double comma, so a selection of "4", "9" and
                        // "12" becomes "4,,9,,12", which is sent as price_id.
                        for (int i = 0; i < listselectedarray.Count; i++)
                        {
                            if (mitemid.Length > 0)
                            {
                                mitemid = mitemid + ",," + listselectedarray[i].ToString();
                            }
                            else
                            {
                                mitemid = listselectedarray[i].ToString();
                            }
                        }
                        // Uses menuid from the session, while Btnpriceadd_Click sends itemid taken
                        // from the item reply; both normally name the same item.
                        string requestText = Common.getServiceURL() + "add_item.php?menu_id=" + menuid + "&branch_id=" + branchid + "&table_id=" + tableid + "&plus=1&price_id=" + mitemid + "&qty=" + modifierquantity;

                        try
                        {
                            HttpClient client = new HttpClient();
                            string res = await client.GetStringAsync(requestText);
                            string res1 = res.ToString();
                            // The reply is wrapped in brackets so it always parses as a JArray.
                            // jsontest[0] is the reply itself, and its first element must be an
                            // object that holds the getItemAdded array.
                            string correct = "[" + res1 + "]";
                            JArray jsontest = JArray.Parse(correct);
                            JArray jsonArray = (JArray)jsontest[0][0]["getItemAdded"];
                            if (jsonArray.Count > 0)
                            {
                                // Only status "1" counts as success; any other status, or an empty
                                // array, just hides the spinner without a message and leaves the
                                // quantity unchanged.
                                if (jsonArray[0]["status"].ToString() == "1")
                                {
                                    txtnamemodifier.Text = "0";
                                    modifierquantity = 0;
                                    // bindCart is not awaited, so the success dialog can appear
                                    // while the footer totals are still loading.
                                    bindCart(tableid);
                                    progress.Dismiss();
                                    // AlertDialog1 rather than AlertDialog, so pressing Ok opens
                                    // the side-order popup when the item has side orders.
                                    AlertDialog1("Successful", "Your item is added successfully to your order.", "Ok");
                                }
                                else
                                {
                                    progress.Dismiss();
                                }


                            }
                            else
                            {
                                progress.Dismiss();
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Network failures and a reply without the expected shape both end
                            // here and are reported as a connectivity problem.
                            progress.Dismiss();
                            AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                        }
                    }
                    else
                    {
                        progress.Dismiss();
                        AlertDialog("Quantity Missing", "Please add atleast 1 quantity", "Ok");
                    }
                }
                else
                {
                    progress.Dismiss();
                    AlertDialog("Select Modifier Quantity", "Please add atleast 1 modifier qauntity.", "Ok");
                }
            }
            else
            {
                progress.Dismiss();
                // A getcheckorder result of 0 or less sends the user to QRscan instead of adding
                // anything.
                Intent homeIntent = new Intent(this, typeof(QRscan));
                StartActivity(homeIntent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }
        /// <summary>
        /// Steps modifierquantity from the number currently in txtnamemodifier, not from the stored
        /// field, so a box showing 7 becomes 8 on plus and 6 on minus. Minus only acts while the
        /// stored count is at least 1. The spinner is shown and dismissed inside the same
        /// synchronous call.
        /// </summary>
        private void Imgplusmodifier_Click(object sender, EventArgs e)
        {
            progress.Show();
            string str = ((ImageView)sender).Tag.ToString();
            EditText txttotalprize = FindViewById<EditText>(Resource.Id.txtnamemodifier);
            if (str == "1")
            {
                if (modifierquantity >= 0)
                {
                    modifierquantity = Common.ConvertToInt(txttotalprize.Text) + 1;
                    txttotalprize.Text = modifierquantity.ToString();
                }
            }
            else
            {
                if (modifierquantity >= 1)
                {
                    modifierquantity = Common.ConvertToInt((Common.ConvertToInt(txttotalprize.Text) - 1));
                    txttotalprize.Text = modifierquantity.ToString();
                }
            }
            progress.Dismiss();
        }

        /// <summary>
        /// Posts the selected side-order ids and sideorderquantity to add_sideorder.php for the
        /// current menuid, with price_id fixed at 0. The checks run in a fixed order: getcheckorder
        /// above 0, a non-empty id string, then a quantity of at least 1.
        /// </summary>
        private async void BtnAddsideorder_Click(object sender, EventArgs e)
        {
            progress.Show();
            int tablecheck = await Common.getcheckorder();
            if (tablecheck > 0)
            {
                // The ids are taken from the static adpsideorder.strsideorderid at the moment of
                // the click.
                sideorderitemids = adpsideorder.strsideorderid;
                // This box is looked up in the activity layout, not in Viewfilter, so a successful
                // add resets the main screen's box. The popup's own box is set back to "0" the
                // next time createmedspopup shows it.
                EditText txtnameprice = FindViewById<EditText>(Resource.Id.txtnameprice);
                if (sideorderitemids.Length > 0)
                {
                    if (sideorderquantity >= 1)
                    {
                        string requestText = Common.getServiceURL() + "add_sideorder.php?menu_id=" + menuid + "&branch_id=" + branchid + "&table_id=" + tableid + "&plus=1&price_id=0&sideorder_id=" + sideorderitemids + "&qty=" + sideorderquantity;

                        try
                        {
                            HttpClient client = new HttpClient();
                            string res = await client.GetStringAsync(requestText);
                            string res1 = res.ToString();
                            string correct = "[" + res1 + "]";
                            JArray jsontest = JArray.Parse(correct);
                            JArray jsonArray = (JArray)jsontest[0][0]["getItemAdded"];
                            if (jsonArray.Count > 0)
                            {
                                if (jsonArray[0]["status"].ToString() == "1")
                                {
                                    txtnameprice.Text = "0";
                                    sideorderquantity = 0;
                                    // Counting the add makes the popup show btncontinue next time,
                                    // and clearing strsideorderid keeps the same ids from being
                                    // sent again on the next add.
                                    sideordercount++;
                                    adpsideorder.strsideorderid = "";
                                    bindCart(tableid);
                                    progress.Dismiss();
                                    // Because this is AlertDialog1, pressing Ok reopens the
                                    // side-order popup, now with btncontinue visible in place of
                                    // btncontinuewith.
                                    AlertDialog1("Successful", "Your item is added successfully to your order.", "Ok");
                                }
                                else
                                {
                                    progress.Dismiss();
                                }


                            }
                            else
                            {
                                progress.Dismiss();
                            }
                        }
                        catch (System.Exception ex)
                        {
                            progress.Dismiss();
                            AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                        }
                    }
                    else
                    {
                        progress.Dismiss();
                        AlertDialog("Quantity Missing", "Please add atleast 1 quantity ", "Ok");
                    }
                }
                else
                {
                    progress.Dismiss();
                    AlertDialog("Select Sideorder Quantity", "Please select atleast 1 sideorder item", "Ok");
                }

            }
            else
            {
                progress.Dismiss();
                Intent homeIntent = new Intent(this, typeof(QRscan));
                StartActivity(homeIntent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }
        /// <summary>
        /// Same stepping as Imgplusmodifier_Click, but the box is read from the popup's Viewfilter.
        /// Tag "1" adds one to the typed number, and any other tag subtracts one while
        /// sideorderquantity is at least 1.
        /// </summary>
        private void Imgplussideorder_Click(object sender, EventArgs e)
        {
            progress.Show();
            string str = ((ImageView)sender).Tag.ToString();
            EditText txttotalprize = Viewfilter.FindViewById<EditText>(Resource.Id.txtnameprice);
            if (str == "1")
            {
                if (sideorderquantity >= 0)
                {
                    sideorderquantity = Common.ConvertToInt(txttotalprize.Text) + 1;
                    txttotalprize.Text = sideorderquantity.ToString();
                }
            }
            else
            {
                if (sideorderquantity >= 1)
                {
                    sideorderquantity = Common.ConvertToInt((Common.ConvertToInt(txttotalprize.Text) - 1));
                    txttotalprize.Text = sideorderquantity.ToString();
                }
            }
            progress.Dismiss();
        }

        /// <summary>
        /// Swaps the header for the search bar; lblcancel_Click swaps them back.
        /// </summary>
        private void Igsearch_Click(object sender, EventArgs e)
        {
            LinearLayout navsearch = FindViewById<LinearLayout>(Resource.Id.navsearch);
            navsearch.Visibility = ViewStates.Visible;
            LinearLayout mainheader = FindViewById<LinearLayout>(Resource.Id.mainheader);
            mainheader.Visibility = ViewStates.Gone;


        }

        /// <summary>
        /// A tap on the search text sends it to Searchpage in the Search extra; an empty box only
        /// shows an alert.
        /// </summary>
        private async void txtsearch_Click(object sender, EventArgs e)
        {
            EditText txtsearch = FindViewById<EditText>(Resource.Id.txtsearch);
            if (txtsearch.Text.Length >= 1)
            {
                Intent intent = new Intent(this, typeof(Searchpage));
                intent.PutExtra("Search", txtsearch.Text);
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
            else
            {
                AlertDialog("Search Text Is Required", "Please enter atleast 1 character for valid search.", "Ok");
            }
        }
        private async void lblcancel_Click(object sender, EventArgs e)
        {
            LinearLayout navsearch = FindViewById<LinearLayout>(Resource.Id.navsearch);
            navsearch.Visibility = ViewStates.Gone;
            LinearLayout mainheader = FindViewById<LinearLayout>(Resource.Id.mainheader);
            mainheader.Visibility = ViewStates.Visible;

        }
        /// <summary>
        /// Asks call_waiter.php to notify staff for this table after the same getcheckorder gate as
        /// the add handlers. The thank-you alert appears for any reply that parses, including one
        /// with an empty getCallWaiter array. A failed request or an unexpected reply shape shows
        /// the connectivity alert instead.
        /// </summary>
        private async void Imgwaiter_Click(object sender, EventArgs e)
        {
            int tablecheck = await Common.getcheckorder();
            if (tablecheck > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    try
                    {
                        var requestTextorderitemlist = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;

                        HttpClient client = new HttpClient();
                        string resorderitemlist = await client.GetStringAsync(requestTextorderitemlist);
                        string res1orderitemlist = resorderitemlist.ToString();
                        string correctorderitemlist = "[" + res1orderitemlist + "]";
                        JArray jsontestorderitemlist = JArray.Parse(correctorderitemlist);
                        JArray jsonArrayorderitemlist = (JArray)jsontestorderitemlist[0][0]["getCallWaiter"];
                        if (jsonArrayorderitemlist.Count > 0)
                        {
                            int status = Common.ConvertToInt(jsonArrayorderitemlist[0]["status"].ToString());
                        }
                        AlertDialog("Waiter Request Sent", "Thank you. Your waiter will shortly attend to your needs.", "Ok");
                    }
                    catch (System.Exception ex)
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
                Intent homeIntent = new Intent(this, typeof(QRscan));
                StartActivity(homeIntent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }
        /// <summary>
        /// Same routing as OnBackPressed. With backid 1, MainMenu's cart is refreshed through its
        /// static bindCarttemp before the normal back. Otherwise a new Searchpage is started and
        /// this activity stays on the stack.
        /// </summary>
        private void Igback_Click(object sender, EventArgs e)
        {
            if (backid == 1)
            {
                MainMenu.bindCarttemp(tableid);
                base.OnBackPressed();
            }
            else
            {
                Intent intent = new Intent(this, typeof(Searchpage));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }
        /// <summary>
        /// The hardware back key follows the same rule as the back arrow, so both leave the screen
        /// the same way.
        /// </summary>
        public override void OnBackPressed()
        {
            if (backid == 1)
            {
                MainMenu.bindCarttemp(tableid);
                base.OnBackPressed();
            }
            else
            {
                Intent intent = new Intent(this, typeof(Searchpage));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }
        /// <summary>
        /// Fills the footer with the table's item count and total from order_itemCount.php. This
        /// reply is parsed as an object, so jsontest[0] itself holds getItemCount, unlike the add
        /// replies where the first element is indexed again. An item_count of "0" or an empty array
        /// shows the empty-cart text and disables the footer bar.
        /// </summary>
        public async void bindCart(string tableid)
        {
            int tablecheck = await Common.getcheckorder();
            if (tablecheck > 0)
            {
                try
                {
                    LinearLayout bottom = FindViewById<LinearLayout>(Resource.Id.bottom);
                    TextView txttotal = FindViewById<TextView>(Resource.Id.txttotal);
                    TextView txtnoofitem = FindViewById<TextView>(Resource.Id.txtnoofitem);
                    var requestTextorderitemlist = Common.getServiceURL() + "order_itemCount.php?table_id=" + tableid;

                    HttpClient client = new HttpClient();
                    string resorderitemlist = await client.GetStringAsync(requestTextorderitemlist);
                    string res1orderitemlist = resorderitemlist.ToString();
                    string correctorderitemlist = "[" + res1orderitemlist + "]";
                    JArray jsontestorderitemlist = JArray.Parse(correctorderitemlist);
                    JArray jsonArrayorderitemlist = (JArray)jsontestorderitemlist[0]["getItemCount"];
                    if (jsonArrayorderitemlist.Count > 0)
                    {
                        if (jsonArrayorderitemlist[0]["item_count"].ToString() == "0")
                        {
                            txtnoofitem.Text = " Cart is empty";
                            // The empty-cart total is written as fixed text, not taken from the
                            // reply.
                            txttotal.Text = "Total 0.00 Kr";
                            bottom.Enabled = false;
                        }
                        else
                        {
                            bottom.Enabled = true;
                            txttotal.Text = " Total " + jsonArrayorderitemlist[0]["order_total"].ToString();
                            // Any count converting to 1 or more takes this branch, so "3" gives "3
                            // Item in cart". The "(s)" text appears only for a value other than
                            // "0" that converts to less than 1.
                            if (Common.ConvertToInt(jsonArrayorderitemlist[0]["item_count"].ToString()) >= 1)
                            {
                                txtnoofitem.Text = jsonArrayorderitemlist[0]["item_count"].ToString() + " Item in cart";
                            }
                            else
                            {
                                txtnoofitem.Text = jsonArrayorderitemlist[0]["item_count"].ToString() + " Item (s) in cart";
                            }
                        }

                    }
                    else
                    {
                        txtnoofitem.Text = " Cart is empty";
                        txttotal.Text = "Total 0.00 Kr";
                        bottom.Enabled = false;
                    }
                }
                catch (System.Exception ex)
                {
                    // A failed request or a reply without getItemCount shows the connectivity
                    // alert and leaves the footer text unchanged.
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                Intent homeIntent = new Intent(this, typeof(QRscan));
                StartActivity(homeIntent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }
        /// <summary>
        /// Adds the plain item pricequentity times, sending itemid from the item reply and an empty
        /// price_id. The whole flow sits in one try whose catch only hides the spinner, so a failed
        /// request shows no alert here. A status other than "1" shows a "Fail" alert with no
        /// message.
        /// </summary>
        private async void Btnpriceadd_Click(object sender, EventArgs e)
        {
            progress.Show();
            try
            {
                int tablecheck = await Common.getcheckorder();
                if (tablecheck > 0)
                {
                    if (Common.isNetworkAvailable(this))
                    {
                        EditText txtnameprice = FindViewById<EditText>(Resource.Id.txtnameprice);
                        if (pricequentity >= 1)
                        {
                            string requestText = Common.getServiceURL() + "add_item.php?menu_id=" + itemid + "&branch_id=" + branchid + "&table_id=" + tableid + "&plus=1&price_id=&qty=" + pricequentity;

                            HttpClient client = new HttpClient();
                            string res = await client.GetStringAsync(requestText);
                            string res1 = res.ToString();
                            string correct = "[" + res1 + "]";
                            JArray jsontest = JArray.Parse(correct);
                            JArray jsonArray = (JArray)jsontest[0][0]["getItemAdded"];
                            if (jsonArray.Count > 0)
                            {
                                if (jsonArray[0]["status"].ToString() == "1")
                                {
                                    txtnameprice.Text = "0";
                                    pricequentity = 0;
                                    bindCart(tableid);
                                    progress.Dismiss();
                                    AlertDialog1("Successful", "Your item is added successfully to your order.", "Ok");
                                }
                                else
                                {
                                    progress.Dismiss();
                                    AlertDialog("Fail", "", "Ok");
                                }


                            }
                            else
                            {
                                progress.Dismiss();
                            }
                        }
                        else
                        {
                            progress.Dismiss();
                            AlertDialog("Quantity Missing", "Please add atleast 1 quantity ", "Ok");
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
                    progress.Dismiss();
                    Intent homeIntent = new Intent(this, typeof(QRscan));
                    StartActivity(homeIntent);
                    OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);

                }
            }
            catch (System.Exception ex)
            {
                progress.Dismiss();
            }
        }
        /// <summary>
        /// Shows a centred one-button dialog in the AlertDialogCustom style. Its handler does
        /// nothing further, so the button only closes the dialog.
        /// </summary>
        private void AlertDialog(string maintitle, string message, string btntext)
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this, Resource.Style.AlertDialogCustom);
            AlertDialog alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton);
            alert.Show();
        }
        /// <summary>
        /// Same dialog as AlertDialog, but its button runs handllerNotingButton1, which can chain
        /// into the side-order popup; the add handlers use it only after a successful add.
        /// </summary>
        private void AlertDialog1(string maintitle, string message, string btntext)
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this, Resource.Style.AlertDialogCustom);
            AlertDialog alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton1);
            alert.Show();
        }
        /// <summary>
        /// Looks up the pressed button and takes no further action.
        /// </summary>
        private void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            AlertDialog alert = sender as AlertDialog;
            Button pb = alert.GetButton((int)e.Which);
        }
        /// <summary>
        /// After a successful add, opens the side-order popup whenever the current item has side
        /// orders. binditemdetails creates mitems_sideorder even when the item has none, so Count
        /// is then 0 and nothing opens.
        /// </summary>
        private void handllerNotingButton1(object sender, DialogClickEventArgs e)
        {

            AlertDialog alert = sender as AlertDialog;
            Button pb = alert.GetButton((int)e.Which);
            if (mitems_sideorder.Count > 0)
            {
                createmedspopup();
            }
        }
        /// <summary>
        /// Shared by both price buttons. Tag "1" adds one to the number typed in txtnameprice, so
        /// "2" becomes 3. Any other tag subtracts one while pricequentity is at least 1.
        /// </summary>
        private void Imgminusprice_Click(object sender, EventArgs e)
        {
            progress.Show();
            string str = ((ImageView)sender).Tag.ToString();
            EditText txttotalprize = FindViewById<EditText>(Resource.Id.txtnameprice);
            if (str == "1")
            {
                if (pricequentity >= 0)
                {
                    pricequentity = Common.ConvertToInt(txttotalprize.Text) + 1;
                    txttotalprize.Text = pricequentity.ToString();
                }
            }
            else
            {
                if (pricequentity >= 1)
                {
                    pricequentity = Common.ConvertToInt((Common.ConvertToInt(txttotalprize.Text) - 1));
                    txttotalprize.Text = pricequentity.ToString();
                }
            }
            progress.Dismiss();
        }

        /// <summary>
        /// nextid is stored as the session menuID before reload because the new activity's OnCreate
        /// reads the item id from the session. nextid is set only when next_menu_id is non-zero,
        /// and the arrow is hidden otherwise.
        /// </summary>
        private void Imgright_Click(object sender, EventArgs e)
        {
            Common.setsession("menuID", nextid);
            reload(Common.ConvertToInt(nextid));
        }
        /// <summary>
        /// Same as Imgright_Click, using the previous item's id; the left arrow is hidden when
        /// previous_menu_id is 0.
        /// </summary>
        private void Imgleft_Click(object sender, EventArgs e)
        {
            Common.setsession("menuID", previosid);
            reload(Common.ConvertToInt(previosid));
        }
        /// <summary>
        /// Loads one item from itemDetail.php and fills the screen. It first awaits getcheckorder,
        /// then checks the network. The first entry of getItemDetail holds an item object with
        /// name, image, category, price, food type, neighbour ids, supplement groups and side
        /// orders. Each supplement group gets a bold title and a ListView added to lsuppymain. Side
        /// orders only go into mitems_sideorder and listsideorder, and are offered through the
        /// popup after an add.
        /// </summary>
        public async void binditemdetails(string menuid, string branchid, string tableid)
        {
            progress.Show();
            int tablecheck = await Common.getcheckorder();
            if (tablecheck > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    try
                    {
                        var requestTextitemdetail = Common.getServiceURL() + "itemDetail.php?menu_id=" + menuid + "&branch_id=" + branchid + "&table_id=" + tableid;

                        HttpClient client = new HttpClient();
                        string resitemdetail = await client.GetStringAsync(requestTextitemdetail);
                        string res1itemdetail = resitemdetail.ToString();
                        string correctitemdetail = "[" + res1itemdetail + "]";
                        JArray jsontestitemdetail = JArray.Parse(correctitemdetail);
                        // Any missing key or unexpected shape in the reply throws, and the catch
                        // below dismisses the spinner and shows the connectivity alert, so the
                        // screen stays unfilled.
                        JArray jsonArrayitemdetail = (JArray)jsontestitemdetail.First["getItemDetail"];
                        // The side orders come from the same first entry, under item.sideorder,
                        // and fill mitems_sideorder further down.
                        JArray jsonArrayitemdetailside = (JArray)jsonArrayitemdetail[0]["item"]["sideorder"];
                        // itemid taken from the reply is what Btnpriceadd_Click later sends as
                        // menu_id.
                        itemid = jsonArrayitemdetail[0]["item"]["menu_id"].ToString();
                        TextView txtcategiory = FindViewById<TextView>(Resource.Id.txtcategiory);
                        ImageView imgleft = FindViewById<ImageView>(Resource.Id.Imgleft);
                        ImageView imgright = FindViewById<ImageView>(Resource.Id.Imgright);
                        ImageView imgfoodicon = FindViewById<ImageView>(Resource.Id.imgfoodicon);
                        TextView txtname = FindViewById<TextView>(Resource.Id.txtname);
                        TextView txtdescription = FindViewById<TextView>(Resource.Id.txtdescription);
                        ImageView imgitem = FindViewById<ImageView>(Resource.Id.imgitem);
                        LinearLayout lprice = FindViewById<LinearLayout>(Resource.Id.lprice);
                        TextView txtprice = FindViewById<TextView>(Resource.Id.txtprice);
                        LinearLayout lsupplimentorylayout = FindViewById<LinearLayout>(Resource.Id.lsupplimentorylayout);
                        LinearLayout lsupplyheader = FindViewById<LinearLayout>(Resource.Id.lsupplyheader);

                        LinearLayout lsideorderlayout = FindViewById<LinearLayout>(Resource.Id.lsideorderlayout);
                        LinearLayout lsideorderheader = FindViewById<LinearLayout>(Resource.Id.lsideorderheader);
                        if (jsonArrayitemdetail.Count > 0)
                        {
                            UrlImageViewHelper.SetUrlDrawable(imgitem, jsonArrayitemdetail[0]["item"]["menu_image"].ToString());
                            txtcategiory.Text = jsonArrayitemdetail[0]["item"]["category_name"].ToString();
                            categoryname = jsonArrayitemdetail[0]["item"]["category_name"].ToString();
                            txtname.Text = jsonArrayitemdetail[0]["item"]["menu_name"].ToString();
                            txtdescription.Text = jsonArrayitemdetail[0]["item"]["menu_description"].ToString();
                            categoryid = jsonArrayitemdetail[0]["item"]["categoryid"].ToString();
                            // A food_type of 1 shows the nonveg drawable; every other value,
                            // including a missing number, shows veg.
                            if (Common.ConvertToInt(jsonArrayitemdetail[0]["item"]["food_type"].ToString()) == 1)
                            {
                                imgfoodicon.SetImageResource(Resource.Drawable.nonveg);
                            }
                            else
                            {
                                imgfoodicon.SetImageResource(Resource.Drawable.veg);
                            }

                            // A next_menu_id of 0 hides the right arrow. nextid then keeps
                            // whatever static value it had, but the hidden arrow cannot be tapped.
                            if (Common.ConvertToInt(jsonArrayitemdetail[0]["item"]["next_menu_id"].ToString()) == 0)
                            {
                                imgright.Visibility = ViewStates.Gone;
                            }
                            else
                            {
                                imgright.Visibility = ViewStates.Visible;
                                nextid = jsonArrayitemdetail[0]["item"]["next_menu_id"].ToString();
                            }

                            if (Common.ConvertToInt(jsonArrayitemdetail[0]["item"]["previous_menu_id"].ToString()) == 0)
                            {
                                imgleft.Visibility = ViewStates.Gone;
                            }
                            else
                            {
                                imgleft.Visibility = ViewStates.Visible;
                                previosid = jsonArrayitemdetail[0]["item"]["previous_menu_id"].ToString();
                            }
                            // An empty price string hides the price row; any non-empty text is
                            // shown exactly as the server sent it.
                            if (jsonArrayitemdetail[0]["item"]["price"].ToString().Length > 0)
                            {
                                lprice.Visibility = ViewStates.Visible;
                                txtprice.Text = jsonArrayitemdetail[0]["item"]["price"].ToString();

                            }
                            else
                            {
                                lprice.Visibility = ViewStates.Gone;
                            }
                            ScrollView mainscrollview = FindViewById<ScrollView>(Resource.Id.mainscrollview);
                            LinearLayout lsuppymain = FindViewById<LinearLayout>(Resource.Id.lsuppymain);
                            // Both lists are recreated on every load, so supplements from an
                            // earlier load are not carried over into this one.
                            mitems_supplemntmain = new List<StructuremainsSupplement>();
                            mitems_supplemntSub = new List<StructureSubsupplement>();
                            JArray jsonAarraysuppli = (JArray)jsonArrayitemdetail[0]["item"]["supplement_group"];
                            // An empty supplement_group array hides the supplement header and
                            // section completely.
                            if (jsonAarraysuppli.Count > 0)
                            {
                                lsupplyheader.Visibility = ViewStates.Visible;
                                lsupplimentorylayout.Visibility = ViewStates.Visible;
                                for (int j = 0; j < jsonAarraysuppli.Count; j++)
                                {
                                    // Every group's id is kept here in turn and copied into each
                                    // of its supplements.
                                    supplimentorygroupid = Common.ConvertToInt(jsonAarraysuppli[j]["supplement_group_id"].ToString());
                                    mitems_supplemntmain.Add(new StructuremainsSupplement
                                    {
                                        Supplementgroupid = Common.ConvertToInt(jsonAarraysuppli[j]["supplement_group_id"].ToString()),
                                        Supplementgroupname = jsonAarraysuppli[j]["supplement_group_name"].ToString()
                                    });
                                    TextView abc = new TextView(this);
                                    abc.Text = jsonAarraysuppli[j]["supplement_group_name"].ToString();
                                    abc.Gravity = GravityFlags.Left;
                                    abc.SetPadding(10, 5, 0, 5);
                                    abc.SetTextColor(Android.Graphics.Color.Black);
                                    abc.SetTypeface(null, TypefaceStyle.Bold);
                                    LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams((int)ViewGroup.LayoutParams.WrapContent, (int)ViewGroup.LayoutParams.WrapContent);
                                    layoutParams.SetMargins(25, 0, 0, 0);
                                    layoutParams.Gravity = GravityFlags.Left;
                                    abc.LayoutParameters = layoutParams;
                                    lsuppymain.AddView(abc);

                                    // A fresh list per group, so each ListView's adapter gets only
                                    // its own group's supplements.
                                    mitems_supplemntSub = new List<StructureSubsupplement>();
                                    JArray jsonAarraysuppli1 = (JArray)jsonAarraysuppli[j]["supplement"];
                                    if (jsonAarraysuppli1.Count > 0)
                                    {
                                        for (int k = 0; k < jsonAarraysuppli1.Count; k++)
                                        {
                                            // tid is 1 for supplements in the first group (j == 0)
                                            // and 0 for all the others; adpmodifiersub receives it
                                            // with each row.
                                            mitems_supplemntSub.Add(new StructureSubsupplement
                                            {
                                                supplementpriceid = Common.ConvertToInt(jsonAarraysuppli1[k]["supplement_price_id"].ToString()),
                                                supplementname = jsonAarraysuppli1[k]["supplement_name"].ToString(),
                                                supplementprice = jsonAarraysuppli1[k]["supplement_price"].ToString(),
                                                supplementgroupid = supplimentorygroupid,
                                                tid = ((j == 0) ? 1 : 0)
                                        });
                                        }
                                    }
                                    ListView listmodifier = new ListView(this);
                                    LinearLayout.LayoutParams layoutParams1 = new LinearLayout.LayoutParams((int)ViewGroup.LayoutParams.MatchParent, (int)ViewGroup.LayoutParams.MatchParent);
                                    layoutParams1.SetMargins(25, 10, 0, 0);
                                    layoutParams1.Gravity = GravityFlags.Left;
                                    // The height is 39 per row, scaled by the display density
                                    // through ConvertPixelsToDp. For example, 4 supplements on a
                                    // density of 2.0 give 39 * 4 * 2 = 312 pixels. Each list is
                                    // therefore tall enough to show all of its rows inside the
                                    // outer scroll view.
                                    layoutParams1.Height = ConvertPixelsToDp(39 * mitems_supplemntSub.Count);
                                    listmodifier.LayoutParameters = (layoutParams1);
                                    listmodifier.DividerHeight = -1;
                                    listmodifier.Adapter = new adpmodifiersub(this, mitems_supplemntSub);
                                    lsuppymain.AddView(listmodifier);
                                }
                            }
                            else
                            {
                                lsupplyheader.Visibility = ViewStates.Gone;
                                lsupplimentorylayout.Visibility = ViewStates.Gone;
                            }

                            mitems_sideorder = new List<structuresidebar>();
                            if (jsonArrayitemdetailside.Count > 0)
                            {
                                // The inline side-order section stays hidden even when side orders
                                // exist; they are shown later in the createmedspopup dialog.
                                lsideorderlayout.Visibility = ViewStates.Gone;
                                lsideorderheader.Visibility = ViewStates.Gone;
                                for (int i = 0; i < jsonArrayitemdetailside.Count; i++)
                                {
                                    mitems_sideorder.Add(new structuresidebar
                                    {
                                        sideorderitemid = Common.ConvertToInt(jsonArrayitemdetailside[i]["side_order_item_id"].ToString()),
                                        sideordermenuid = Common.ConvertToInt(jsonArrayitemdetailside[i]["sideorder_menu_id"].ToString()),
                                        sideorderitemname = jsonArrayitemdetailside[i]["side_order_item_name"].ToString(),
                                        sideorderprice = jsonArrayitemdetailside[i]["side_order_price"].ToString()
                                    });
                                }
                                ListView listsideorder = FindViewById<ListView>(Resource.Id.listsideorder);
                                LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams((int)ViewGroup.LayoutParams.MatchParent, (int)ViewGroup.LayoutParams.MatchParent);
                                // The height is 41 per row scaled by density, so 5 side orders on
                                // a density of 3.0 give 41 * 5 * 3 = 615 pixels.
                                layoutParams.Height = ConvertPixelsToDp(41 * mitems_sideorder.Count);
                                listsideorder.LayoutParameters = (layoutParams);
                                listsideorder.Adapter = ap_sideorder = new adpsideorder(this, mitems_sideorder);
                            }
                            else
                            {
                                lsideorderlayout.Visibility = ViewStates.Gone;
                                lsideorderheader.Visibility = ViewStates.Gone;
                            }

                        }
                        progress.Dismiss();
                    }
                    catch (System.Exception ex)
                    {
                        progress.Dismiss();
                        AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                    }



                }
                else
                {
                    // Offline, the spinner is dismissed and the connectivity alert shown without a
                    // request; the screen keeps its static layout.
                    progress.Dismiss();
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                // A getcheckorder result of 0 or less leaves the item unloaded and opens QRscan.
                progress.Dismiss();
                Intent homeIntent = new Intent(this, typeof(QRscan));
                StartActivity(homeIntent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);

            }
            progress.Dismiss();
        }

        /// <summary>
        /// The first call inflates listoptionsdialog, creates and shows the dialog, and wires its
        /// buttons with btncontinue hidden. Later calls re-show the same dialog, give it a new
        /// adapter over mitems_sideorder and set the quantity box back to "0". After at least one
        /// side order has been added, they also swap btncontinuewith for btncontinue. Touches
        /// outside the dialog do not close it.
        /// </summary>
        void createmedspopup()
        {
            if (builderFilter == null)
            {
                Viewfilter = this.LayoutInflater.Inflate(Resource.Layout.listoptionsdialog, null);
                builderFilter = new AlertDialog.Builder(this).Create();
                builderFilter.SetView(Viewfilter);
                builderFilter.SetCanceledOnTouchOutside(false);
                builderFilter.Show();
                ListView listsideorder = Viewfilter.FindViewById<ListView>(Resource.Id.listsideorder);
                LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams((int)ViewGroup.LayoutParams.MatchParent, (int)ViewGroup.LayoutParams.MatchParent);
                // Up to 7 rows the list is 41 per row; from 8 rows on it is held at 328 (41 * 8),
                // so the list scrolls. For example, 3 rows at density 3.0 give 41 * 3 * 3 = 369
                // pixels.
                layoutParams.Height = mitems_sideorder.Count >= 8 ? ConvertPixelsToDp(328) : ConvertPixelsToDp(41 * mitems_sideorder.Count);
                listsideorder.LayoutParameters = (layoutParams);
                listsideorder.Adapter = ap_sideorder = new adpsideorder(this, mitems_sideorder);

                ImageView paymentscreen3plus = Viewfilter.FindViewById<ImageView>(Resource.Id.paymentscreen3plus);
                paymentscreen3plus.Click += Imgplussideorder_Click;
                ImageView paymentscreen3minus = Viewfilter.FindViewById<ImageView>(Resource.Id.paymentscreen3minus);
                paymentscreen3minus.Click += Imgplussideorder_Click;
                Button BtnAddsideorder = Viewfilter.FindViewById<Button>(Resource.Id.BtnAddsideorder);
                BtnAddsideorder.Click += BtnAddsideorder_Click;
                Button btncontinue = Viewfilter.FindViewById<Button>(Resource.Id.btncontinue);
                // btncontinue starts hidden and is only made visible by a later call once
                // sideordercount is at least 1.
                btncontinue.Visibility = ViewStates.Gone;
                btncontinue.Click += Btncontinue_Click;
                Button btncontinuewith = Viewfilter.FindViewById<Button>(Resource.Id.btncontinuewith);
                btncontinuewith.Click += Btncontinuewith_Click;
            }
            else
            {
                builderFilter.Show();
                ListView listsideorder = Viewfilter.FindViewById<ListView>(Resource.Id.listsideorder);
                LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams((int)ViewGroup.LayoutParams.MatchParent, (int)ViewGroup.LayoutParams.MatchParent);
                layoutParams.Height = mitems_sideorder.Count >= 8 ? ConvertPixelsToDp(328) : ConvertPixelsToDp(41 * mitems_sideorder.Count);
                listsideorder.LayoutParameters = (layoutParams);
                listsideorder.Adapter = ap_sideorder = new adpsideorder(this, mitems_sideorder);
                EditText txttotalprize1 = Viewfilter.FindViewById<EditText>(Resource.Id.txtnameprice);
                txttotalprize1.Text = "0";

                Button btncontinue1 = Viewfilter.FindViewById<Button>(Resource.Id.btncontinue);
                Button btncontinuewith1 = Viewfilter.FindViewById<Button>(Resource.Id.btncontinuewith);
                // Once a side order has been added, the popup offers btncontinue instead of
                // btncontinuewith; both lead to the same screen.
                if (sideordercount >= 1)
                {
                    btncontinuewith1.Visibility = ViewStates.Gone;
                    btncontinue1.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// Hides the popup and leaves the item. With backid 1 it opens MainMenu for this item's
        /// category, passing catid and categoryname from the reply. Any other value opens
        /// Searchpage. Hide keeps the dialog object, so builderFilter can be shown again if the
        /// user returns to this activity.
        /// </summary>
        private void Btncontinuewith_Click(object sender, EventArgs e)
        {
            builderFilter.Hide();
            if (backid == 1)
            {
                Intent homeIntent = new Intent(this, typeof(MainMenu));
                homeIntent.PutExtra("catid", categoryid);
                homeIntent.PutExtra("categoryname", categoryname);
                StartActivity(homeIntent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
            else
            {
                Intent intent = new Intent(this, typeof(Searchpage));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }

        /// <summary>
        /// Same routing as Btncontinuewith_Click. This is the button shown once at least one side
        /// order has been added.
        /// </summary>
        private void Btncontinue_Click(object sender, EventArgs e)
        {
            builderFilter.Hide();
            if (backid == 1)
            {
                Intent homeIntent = new Intent(this, typeof(MainMenu));
                homeIntent.PutExtra("catid", categoryid);
                homeIntent.PutExtra("categoryname", categoryname);
                StartActivity(homeIntent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
            else
            {
                Intent intent = new Intent(this, typeof(Searchpage));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }

        private void close()
        {
            try
            {
                dialog.Hide();
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Public, and routes the same way as the two continue buttons: backid 1 opens MainMenu
        /// with this item's category id and name, and any other value opens Searchpage.
        /// </summary>
        public void setyes()
        {
            if (backid == 1)
            {
                Intent homeIntent = new Intent(this, typeof(MainMenu));
                homeIntent.PutExtra("catid", categoryid);
                homeIntent.PutExtra("categoryname", categoryname);
                StartActivity(homeIntent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
            else
            {
                Intent intent = new Intent(this, typeof(Searchpage));
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
        }
        private void handllerSuccess(object sender, DialogClickEventArgs e)
        {

        }
        /// <summary>
        /// Multiplies the value by the display density and truncates toward zero. For example, 41
        /// at a density of 2.75 gives 112.75, which is returned as 112.
        /// </summary>
        int ConvertPixelsToDp(float pixelValue)
        {
            var dp = (int)((pixelValue) * Resources.DisplayMetrics.Density);
            return dp;
        }

        /// <summary>
        /// Downloads the image synchronously with WebClient, blocking the calling thread. It
        /// returns null when the download fails, yields no bytes, or BitmapFactory cannot decode
        /// the data.
        /// </summary>
        private Android.Graphics.Bitmap GetImageBitmapFromUrl(string url)
        {
            Android.Graphics.Bitmap imageBitmap = null;

            try
            {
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
            catch (System.Exception ex)
            {

                return imageBitmap;
            }
        }
        /// <summary>
        /// Fetches an image and sets it as the background of the given layout, returning the
        /// bitmap. It returns null, without touching the layout, when the status is not a success,
        /// the body is empty, or any exception occurs; exceptions are written to the console.
        /// </summary>
        private async Task<Android.Graphics.Bitmap> GetImageBitmapFromUrl1(string url, LinearLayout imageView)
        {
            HttpClient client = new HttpClient();
            client.Timeout = new TimeSpan(0, 0, 10);    // Sets Timeout to 10 seconds
            // A body larger than 256000 bytes makes the request fail; the catch logs it and null
            // is returned.
            client.MaxResponseContentBufferSize = 256000;
            Android.Graphics.Bitmap imageBitmap = null;

            try
            {
                Uri uri = new Uri(url);
                HttpResponseMessage response3 = client.GetAsync(uri).Result;

                // A non-success status skips reading the body, so the layout's background stays as
                // it was.
                if (response3.IsSuccessStatusCode)
                {

                    var imageBytes = await response3.Content.ReadAsByteArrayAsync();
                    if (imageBytes != null && imageBytes.Length > 0)
                    {
                        imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                        BitmapDrawable ob = new BitmapDrawable(imageBitmap);
                        imageView.SetBackgroundDrawable(ob);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex);
            }

            return imageBitmap;
        }
    }
}
