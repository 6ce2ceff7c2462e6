/*
 * Runs the main menu screen of a table ordering app. It loads categories into a side drawer, loads
 * the selected category's items into a grid, and shows the table's cart count and total in a
 * bottom bar. Before any server request, each loader awaits Common.getcheckorder and opens QRscan
 * when the result is not above zero. Each server reply is wrapped in brackets and parsed as a
 * JArray. Static fields hold the current activity, the shared spinner and the loaded lists, so
 * static methods and MyHolder tree nodes can refresh the same screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Widget;
using Koush;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Com.Unnamed.B.Atv.Model;

namespace LanmeMex
{
    [Activity(Label = "MainMenu", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class MainMenu : Activity
    {
        /// <summary>
        /// The static fields are shared by every MainMenu instance and by MyHolder; OnCreate
        /// overwrites them, so they always describe the most recently created screen.
        /// </summary>
        public static string branchid = "";
        public static string tableid = "";
        public static string strcatid = "";
        public static string strcategoryname = "";
        public static List<STRMainMenuSubCategory> mitems;
        public static List<structurecat> mcat;
        public static adpmainmenusubcategory ap;
        public static DrawerLayout left_drawer;
        public static adpmenu apm;
        /// <summary>
        /// The current activity. Static methods use it to find views, start activities and build
        /// dialogs, so it must be set before any of them runs.
        /// </summary>
        public static Activity cc;
        /// <summary>
        /// One spinner shared by the category and item loaders; each of them shows it and dismisses
        /// it.
        /// </summary>
        public static ProgressDialog progress;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
              // The layout must be set before any FindViewById call below, or those calls return
              // null.
              SetContentView(Resource.Layout.mainmenu);
            cc = this;
            progress = new ProgressDialog(this);
            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetCancelable(false);
            progress.SetMessage("Please wait...");
            // The list is recreated on each OnCreate, so categories from an earlier screen do not
            // carry over.
            mcat = new List<structurecat>();
            branchid = Common.getsession("branchid").ToString();
            tableid = (Common.getsession("tableid")).ToString();
            try
            {
                // GetStringExtra returns null when the extra is missing, and ToString on null
                // throws. The catch then leaves strcatid empty, which selects the default category
                // later, while strcategoryname keeps its earlier static value.
                strcatid = Intent.GetStringExtra("catid").ToString();
                strcategoryname = Intent.GetStringExtra("categoryname").ToString();
            }
            catch (Exception ex)
            {
                strcatid = "";
            }

            ImageView img = FindViewById<ImageView>(Resource.Id.imgl);
            Koush.UrlImageViewHelper.SetUrlDrawable(img, Common.getsession("sublogo"));

            left_drawer = FindViewById<DrawerLayout>(Resource.Id.drawer);
            left_drawer.DrawerClosed += Left_drawer_DrawerClosed;
            left_drawer.DrawerOpened += Left_drawer_DrawerOpened;

            ImageView imenu = FindViewById<ImageView>(Resource.Id.imgmenu);
            imenu.Click += Imenu_Click;
            // Both branches make the same two calls; bindSideBarMenu reads strcatid itself to
            // choose which category to load.
            if (Common.ConvertToInt(strcatid) > 0)
            {
                bindSideBarMenu();
                bindCart(tableid);
            }
            else
            {
                bindSideBarMenu();
                bindCart(tableid);
            }

            ImageView imgsearch = FindViewById<ImageView>(Resource.Id.imgsearch);
            imgsearch.Click += imgsearch_Click;

            TextView txtsearch = FindViewById<TextView>(Resource.Id.txtsearch);
            txtsearch.Click += txtsearch_Click;


            TextView lblcancel = FindViewById<TextView>(Resource.Id.txtcancel);
            lblcancel.Click += lblcancel_Click;

            LinearLayout searchbox = FindViewById<LinearLayout>(Resource.Id.searchbox);
            // The search box starts hidden; imgsearch_Click and lblcancel_Click swap it with the
            // header.
            searchbox.Visibility = Android.Views.ViewStates.Gone;
            ImageView imgwaiter = FindViewById<ImageView>(Resource.Id.imgwaiter);
            imgwaiter.Click += imgwaiter_Click;
            
            LinearLayout bottom = FindViewById<LinearLayout>(Resource.Id.bottom);
            bottom.Click += Bottom_Click;

            TextView txtsettings5 = FindViewById<TextView>(Resource.Id.settings5);
            txtsettings5.Click += Txtsettings5_Click;

        }
        /// <summary>
        /// A static copy of bindCart that works through cc, so code without a MainMenu instance can
        /// refresh the cart bar of the current screen.
        /// </summary>
        public static async void bindCarttemp(string tableid)
        {
            var totalCount = await Common.getcheckorder();
            if (totalCount > 0)
            {
                if (Common.isNetworkAvailable(cc))
                {
                    try
                    {
                        LinearLayout bottom = cc.FindViewById<LinearLayout>(Resource.Id.bottom);
                        TextView txttotal = cc.FindViewById<TextView>(Resource.Id.txttotal);
                        TextView txtnoofitem = cc.FindViewById<TextView>(Resource.Id.noofitem);


                        string url = Common.getServiceURL() + "order_itemCount.php?table_id=" + tableid;
                        var jsonResponse = string.Empty;
                        HttpClient client = new HttpClient();
                        jsonResponse = await client.GetStringAsync(url);

                        // Wrapping the reply in brackets lets JArray.Parse accept a single JSON
                        // object; jarr[0] is then that object.
                        string joincontent = "[" + jsonResponse + "]";
                        JArray jarr = JArray.Parse(joincontent);

                        JArray objArray = (JArray)jarr[0]["getItemCount"];
                        if (objArray.Count > 0)
                        {
                            // The count is compared as text, so only the exact string "0" counts
                            // as an empty cart here.
                            if (objArray[0]["item_count"].ToString() == "0")
                            {
                                txtnoofitem.Text = " Cart is empty";
                                txttotal.Text = "Total 0.00 Kr";
                                // A disabled view does not fire its click listener, so
                                // Bottom_Click cannot open the order history while the cart is
                                // empty.
                                bottom.Enabled = false;
                            }
                            else
                            {
                                bottom.Enabled = true;
                                txttotal.Text = " Total " + objArray[0]["order_total"].ToString();
                                // For example, a count of "1" gives "1 Item in cart" and "3" gives
                                // "3 Items in cart".
                                if (Common.ConvertToInt(objArray[0]["item_count"].ToString()) <= 1)
                                {
                                    txtnoofitem.Text = objArray[0]["item_count"].ToString() + " Item in cart";
                                }
                                else
                                {
                                    txtnoofitem.Text = objArray[0]["item_count"].ToString() + " Items in cart";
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
                // A getcheckorder result of zero or less sends the user to the QR scan screen
                // instead of refreshing the cart.
                Intent i = new Intent(cc, typeof(QRscan));
                cc.StartActivity(i);
                cc.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }

        private void Txtsettings5_Click(object sender, EventArgs e)
        {
            Intent i = new Intent(this, typeof(NewOrderHistory));
            StartActivity(i);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }

        private void Left_drawer_DrawerOpened(object sender, DrawerLayout.DrawerOpenedEventArgs e)
        {
            // The overlay covers the content while the drawer is open; lsCategoryitem_ItemClick
            // checks it so a tap on the grid only hides it.
            RelativeLayout overlay = FindViewById<RelativeLayout>(Resource.Id.overlay);
            overlay.Visibility = Android.Views.ViewStates.Visible;
        }

        private void Left_drawer_DrawerClosed(object sender, DrawerLayout.DrawerClosedEventArgs e)
        {
            RelativeLayout overlay = FindViewById<RelativeLayout>(Resource.Id.overlay);
            overlay.Visibility = Android.Views.ViewStates.Gone;
        }
        private void Imenu_Click(object sender, System.EventArgs e)
        {
            RelativeLayout overlay = FindViewById<RelativeLayout>(Resource.Id.overlay);
            ListView drawerList = FindViewById<ListView>(Resource.Id.left_drawer);
            // The overlay is shown before the drawer opens, so it is already up during the open
            // animation. DrawerOpened sets it again once the drawer is fully open.
            overlay.Visibility = Android.Views.ViewStates.Visible;
            left_drawer.OpenDrawer(drawerList);
        }
        /// <summary>
        /// Fetches the category list for branchid into mcat, shows the first name in the header and
        /// starts loading items. It loads the category passed in strcatid when that converts to a
        /// value above zero, and the first category otherwise.
        /// </summary>
        private async void bindSideBarMenu()
        {
            progress.Show();
            var totalCount = await Common.getcheckorder();
            if (totalCount > 0)
            {
                // This local ListView hides the static DrawerLayout of the same name for the rest
                // of the method.
                ListView left_drawer = FindViewById<ListView>(Resource.Id.left_drawer);
                if (Common.isNetworkAvailable(this))
                {
                    try
                    {
                        string url = Common.getServiceURL() + "category_list.php?branch_id=" + branchid;
                        var jsonResponse = string.Empty;
                        HttpClient client = new HttpClient();
                        jsonResponse = await client.GetStringAsync(url);

                        string joincontent = "[" + jsonResponse + "]";
                        // The reply object is reached through jarr.First, which is the same
                        // element as jarr[0] used elsewhere.
                        JArray jarr = JArray.Parse(joincontent);

                        JArray objArray = (JArray)jarr.First["getCategoryList"];
                        if (objArray.Count > 0)
                        {
                            // The loop runs once, so mcat receives a single entry here. Both the
                            // header text and the default category below read that entry at index
                            // 0.
                            for (int i = 0; i < 1; i++)
                            {
                                // int.Parse throws on a non-numeric category_id; the catch below
                                // reports it.
                                mcat.Add(new structurecat { Id = int.Parse(objArray[i]["category_id"].ToString()), Name = objArray[i]["category_name"].ToString() });
                            }
                            TextView txtcategory = FindViewById<TextView>(Resource.Id.catname);
                            txtcategory.Text = mcat[0].Name.ToString();

                            if (Common.ConvertToInt(strcatid) > 0)
                            {
                                // bindmenusubitem is async void and is not awaited, so this method
                                // reaches its closing Dismiss while the item request is still
                                // running.
                                bindmenusubitem(strcatid, branchid);
                                TextView txt = FindViewById<TextView>(Resource.Id.catname);
                                // When opened with a category, the header shows the name passed in
                                // the intent rather than the first category's name.
                                txt.Text = strcategoryname;
                            }
                            else
                            {
                                bindmenusubitem(mcat[0].Id.ToString(), branchid);
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        progress.Dismiss();
                        AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                    }
                }
                else
                {
                    progress.Dismiss();
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
                // The adapter is attached even after a failed request, in which case it shows
                // whatever mcat holds at that point.
                left_drawer.Adapter = apm = new adpmenu(this, mcat);
                left_drawer.ItemClick += Left_drawer_ItemClick;
            }
            else
            {
                progress.Dismiss();
                Intent i = new Intent(this, typeof(QRscan));
                StartActivity(i);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);

            }
            progress.Dismiss();
        }
        void Left_drawer_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            TextView txt = FindViewById<TextView>(Resource.Id.catname);
            // The adapter is indexed by the tapped position, so apm must be the adapter bound to
            // this list.
            int categryId = Common.ConvertToInt(apm[e.Position].Id);
            String categryName = apm[e.Position].Name.ToString();
            txt.Text = categryName;
            bindmenusubitem(categryId.ToString(), branchid);

            RelativeLayout overlay = FindViewById<RelativeLayout>(Resource.Id.overlay);
            ListView left_drawer1 = FindViewById<ListView>(Resource.Id.left_drawer);
            overlay.Visibility = Android.Views.ViewStates.Gone;
            // Uses the static DrawerLayout field to close the drawer, with the ListView found just
            // above as the drawer view.
            left_drawer.CloseDrawer(left_drawer1);
        }
        private void Bottom_Click(object sender, EventArgs e)
        {
            Intent i = new Intent(this, typeof(OrderHistory));
            // Passes "2" under the key "Back" to OrderHistory.
            i.PutExtra("Back", "2");
            StartActivity(i);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }

        private async void imgwaiter_Click(object sender, EventArgs e)
        {
            var totalCount = await Common.getcheckorder();
            if (totalCount > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    // The confirmation is shown before the request is sent. If the request then
                    // fails, the connectivity alert appears as well.
                    AlertDialog("Waiter Request Sent", "Thank you. Your waiter will shortly attend to your needs.", "Ok");
                    try
                    {
                        string url = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;
                        var jsonResponse = string.Empty;
                        HttpClient client = new HttpClient();
                        jsonResponse = await client.GetStringAsync(url);

                        string joincontent = "[" + jsonResponse + "]";
                        JArray jarr = JArray.Parse(joincontent);

                        // Indexes with [0][0], so the reply is read as a JSON array whose first
                        // element holds getCallWaiter. A reply that is a single object does not
                        // fit this path and ends in the catch.
                        JArray objArray = (JArray)jarr[0][0]["getCallWaiter"];
                        if (objArray.Count > 0)
                        {
                            int stts = Common.ConvertToInt(objArray[0]["status"].ToString());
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
            else
            {
                Intent i = new Intent(this, typeof(QRscan));
                StartActivity(i);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }
        /// <summary>
        /// Builds a centred one-button dialog on cc, so cc must be a live activity whenever any
        /// method here reports an error.
        /// </summary>
        public static void AlertDialog(String maintitle, String message, String btntext)
        {
            AlertDialog.Builder builders = new AlertDialog.Builder(cc, Resource.Style.DialogSlideAnim1);
            AlertDialog alert = builders.Create();
            alert.Window.SetGravity(Android.Views.GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton);
            alert.Show();
        }
        /// <summary>
        /// Runs when the dialog's only button is pressed. It looks up the pressed button and does
        /// nothing more, and the dialog closes through the platform's default button behaviour.
        /// </summary>
        public static void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            AlertDialog theDialog = sender as AlertDialog;
            Button n = theDialog.GetButton((int)e.Which);
        }
        /// <summary>
        /// Fetches the categories for branchID, adds every entry to mcat, unlike bindSideBarMenu,
        /// and loads the items of the first one. It also makes the Imgqrscannerll layout visible.
        /// </summary>
        private async void bindCategory(string branchID)
        {
            var totalCount1 = await Common.getcheckorder();
            if (totalCount1 > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    LinearLayout ll = FindViewById<LinearLayout>(Resource.Id.Imgqrscannerll);
                    ll.Visibility = Android.Views.ViewStates.Visible;
                    string url = Common.getServiceURL() + "category_list.php?branch_id=" + branchID;
                    var jsonResponse = string.Empty;
                    HttpClient client = new HttpClient();
                    // This request has no try block, so a network or parse failure here is not
                    // turned into the connectivity alert.
                    jsonResponse = await client.GetStringAsync(url);

                    string joincontent = "[" + jsonResponse + "]";
                    JArray jarr = JArray.Parse(joincontent);

                    JArray objArray = (JArray)jarr.First["getCategoryList"];
                    if (objArray.Count > 0)
                    {

                        for (int i = 0; i < objArray.Count; i++)
                        {
                            mcat.Add(new structurecat { Id = int.Parse(objArray[i]["category_id"].ToString()), Name = objArray[i]["category_name"].ToString() });
                        }
                        SetText(int.Parse(mcat[0].Id.ToString()));
                        bindmenusubitem(mcat[0].Id.ToString(), branchID);
                    }
                }
                else
                {
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                Intent i = new Intent(this, typeof(QRscan));
                StartActivity(i);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);

            }
        }
        private void Txt_Click(object sender, EventArgs e)
        {
            TextView txt = (TextView)sender;
            // The clicked view's resource id is used as the category id.
            SetText(int.Parse(txt.Id.ToString()));

            bindmenusubitem(txt.Id.ToString(), branchid);
        }
        private void SetText(int id)
        {
        }
        private async void imgsearch_Click(object sender, EventArgs e)
        {
            LinearLayout searchbox = FindViewById<LinearLayout>(Resource.Id.searchbox);
            // Shows the search box in place of the header; lblcancel_Click restores the header.
            searchbox.Visibility = Android.Views.ViewStates.Visible;
            LinearLayout Imgqrscannerll = FindViewById<LinearLayout>(Resource.Id.header);
            Imgqrscannerll.Visibility = Android.Views.ViewStates.Gone;
        }
        private async void txtsearch_Click(object sender, EventArgs e)
        {

            EditText txtsearch = FindViewById<EditText>(Resource.Id.edtsearch);
            // Any text of at least one character is accepted, including spaces only. The text goes
            // to Searchpage under the key "Search".
            if (txtsearch.Text.Length >= 1)
            {
                Intent i = new Intent(this, typeof(Searchpage));
                i.PutExtra("Search", txtsearch.Text);
                StartActivity(i);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
            else
            {
                AlertDialog("Search Text Is Required", "Please enter atleast 1 character for valid search.", "Ok");
            }
        }
        private async void lblcancel_Click(object sender, EventArgs e)
        {
            LinearLayout searchbox = FindViewById<LinearLayout>(Resource.Id.searchbox);
            searchbox.Visibility = Android.Views.ViewStates.Gone;
            LinearLayout Imgqrscannerll = FindViewById<LinearLayout>(Resource.Id.header);
            Imgqrscannerll.Visibility = Android.Views.ViewStates.Visible;
        }
        /// <summary>
        /// A static version of bindmenusubitem, called from MyHolder tree nodes. It works through
        /// cc, hides the overlay after loading and shows cname in the header. It attaches no grid
        /// click handler, so any handler added earlier by bindmenusubitem on the same GridView
        /// stays in place.
        /// </summary>
        public static async void bindmenusubitem_new(string strid, string brachID, string cname)
        {
            progress.Show();
            var totalCount1 = await Common.getcheckorder();
            if (totalCount1 > 0)
            {
                if (Common.isNetworkAvailable(cc))
                {
                    try
                    {
                        string url = Common.getServiceURL() + "category_item.php?category_id=" + strid + "&branch_id=" + brachID;
                        var jsonResponse = string.Empty;
                        HttpClient client = new HttpClient();
                        jsonResponse = await client.GetStringAsync(url);
                        string joincontent = "[" + jsonResponse + "]";
                        // mitems is replaced rather than cleared, so the adapter built earlier
                        // keeps the old list until a new adapter is set below.
                        mitems = new List<STRMainMenuSubCategory>();
                        JArray jarr = JArray.Parse(joincontent);

                        // Only the first property of the reply object is read. Each element of its
                        // value becomes one item; for example, a first property holding two item
                        // objects yields two entries. The two breaks stop after that property.
                        foreach (JObject root in jarr)
                        {
                            foreach (KeyValuePair<String, JToken> app in root)
                            {
                                var rr = app.Value.ToList();
                                JToken[] firstresult = rr.ToArray();
                                for (int i = 0; i < firstresult.Length; i++)
                                {
                                    mitems.Add(new STRMainMenuSubCategory
                                    {
                                        menu_id = Common.ConvertToInt(firstresult[i]["menu_id"].ToString()),
                                        menu_name = firstresult[i]["menu_name"].ToString(),
                                        menu_description = firstresult[i]["menu_description"].ToString(),
                                        menu_image = firstresult[i]["menu_image"].ToString(),
                                        price = firstresult[i]["price"].ToString(),
                                        food_type = Common.ConvertToInt(firstresult[i]["food_type"].ToString()),
                                        supplement_group_id = Common.ConvertToInt(firstresult[i]["supplement_group_id"].ToString()),
                                        side_orders = Common.ConvertToInt(firstresult[i]["side_order"].ToString()),
                                        set_side_order = Common.ConvertToInt(firstresult[i]["set_side_order"].ToString())
                                    });
                                }

                                break;
                            }
                            break;
                        }

                        GridView lsmainCategory = cc.FindViewById<GridView>(Resource.Id.grvOrder);
                        lsmainCategory.Adapter = ap = new adpmainmenusubcategory(cc, mitems);
                        // Refreshes the static DrawerLayout reference from the current screen.
                        left_drawer = cc.FindViewById<DrawerLayout>(Resource.Id.drawer);
                        RelativeLayout overlay = cc.FindViewById<RelativeLayout>(Resource.Id.overlay);
                        if (overlay.Visibility == Android.Views.ViewStates.Visible)
                        {

                            overlay.Visibility = Android.Views.ViewStates.Gone;
                        }
                        TextView txtcategory = cc.FindViewById<TextView>(Resource.Id.catname);
                        txtcategory.Text = cname;

                        progress.Dismiss();

                    }
                    catch (Exception ex)
                    {
                        progress.Dismiss();
                        AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                    }
                }
                else
                {
                    // This offline branch does not dismiss the spinner itself; the Dismiss at the
                    // end of the method does.
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                progress.Dismiss();
                Intent i = new Intent(cc, typeof(QRscan));
                cc.StartActivity(i);
                cc.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
            progress.Dismiss();
        }
        /// <summary>
        /// Loads the items of category strid for branch brachID into mitems and binds them to the
        /// grid through a new adpmainmenusubcategory stored in ap. The item click handler reads ap,
        /// so ap and the grid's adapter must stay in step.
        /// </summary>
        public async void bindmenusubitem(string strid, string brachID)
        {
            progress.Show();

            var totalCount1 = await Common.getcheckorder();
            if (totalCount1 > 0)
            {
                if (Common.isNetworkAvailable(this))
                {

                    try
                    {
                        string url = Common.getServiceURL() + "category_item.php?category_id=" + strid + "&branch_id=" + brachID;
                        var jsonResponse = string.Empty;
                        using HttpClient client = new HttpClient();
                        jsonResponse = await client.GetStringAsync(url);
                        string joincontent = "[" + jsonResponse + "]";
                        mitems = new List<STRMainMenuSubCategory>();

                        JArray jarr = JArray.Parse(joincontent);
                        foreach (JObject root in jarr)
                        {
                            foreach (KeyValuePair<String, JToken> app in root)
                            {
                                var rr = app.Value.ToList();
                                JToken[] firstresult = rr.ToArray();
                                for (int i = 0; i < firstresult.Length; i++)
                                {
                                    mitems.Add(new STRMainMenuSubCategory
                                    {
                                        menu_id = Common.ConvertToInt(firstresult[i]["menu_id"].ToString()),
                                        menu_name = firstresult[i]["menu_name"].ToString(),
                                        menu_description = firstresult[i]["menu_description"].ToString(),
                                        menu_image = firstresult[i]["menu_image"].ToString(),
                                        price = firstresult[i]["price"].ToString(),
                                        food_type = Common.ConvertToInt(firstresult[i]["food_type"].ToString()),
                                        supplement_group_id = Common.ConvertToInt(firstresult[i]["supplement_group_id"].ToString()),
                                        side_orders = Common.ConvertToInt(firstresult[i]["side_order"].ToString()),
                                        set_side_order = Common.ConvertToInt(firstresult[i]["set_side_order"].ToString())
                                    });
                                }

                                break;
                            }
                            break;

                        }
                        GridView lsmainCategory = FindViewById<GridView>(Resource.Id.grvOrder);
                        // Both branches bind the same adapter, so an empty reply shows an empty
                        // grid.
                        if (mitems.Count > 0)
                        {
                            lsmainCategory.Adapter = ap = new adpmainmenusubcategory(this, mitems);
                        }
                        else
                        {
                            lsmainCategory.Adapter = ap = new adpmainmenusubcategory(this, mitems);
                        }
                        // Removing the handler before adding it keeps a single subscription,
                        // however many times this method runs on the same grid.
                        lsmainCategory.ItemClick -= lsCategoryitem_ItemClick;
                        lsmainCategory.ItemClick += lsCategoryitem_ItemClick;
                        progress.Dismiss();
                    }
                    catch (Exception ex)
                    {
                        progress.Dismiss();
                        AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                    }
                }
                else
                {
                    // The spinner stays up in this branch until the Dismiss at the end of the
                    // method.
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                progress.Dismiss();
                Intent i = new Intent(this, typeof(QRscan));
                StartActivity(i);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
            progress.Dismiss();
        }

        /// <summary>
        /// Asks order_itemCount.php for the table's item count and total, then updates the bottom
        /// bar, or disables it when the count is zero or missing. Request and parse failures show
        /// the connectivity alert.
        /// </summary>
        public async void bindCart(string tableid)
        {
            var totalCount1 = await Common.getcheckorder();
            if (totalCount1 > 0)
            {
                if (Common.isNetworkAvailable(this))
                {
                    try
                    {
                        LinearLayout bottom = FindViewById<LinearLayout>(Resource.Id.bottom);
                        TextView txttotal = FindViewById<TextView>(Resource.Id.txttotal);
                        TextView txtnoofitem = FindViewById<TextView>(Resource.Id.noofitem);

                        string url = Common.getServiceURL() + "order_itemCount.php?table_id=" + tableid;
                        var jsonResponse = string.Empty;
                        HttpClient client = new HttpClient();
                        jsonResponse = await client.GetStringAsync(url);

                        string joincontent = "[" + jsonResponse + "]";
                        JArray jarr = JArray.Parse(joincontent);

                        // The reply object must hold a getItemCount array; a different shape
                        // throws and ends in the catch.
                        JArray objArray = (JArray)jarr[0]["getItemCount"];
                        if (objArray.Count > 0)
                        {
                            if (objArray[0]["item_count"].ToString() == "0")
                            {
                                txtnoofitem.Text = " Cart is empty";
                                txttotal.Text = "Total 0.00 Kr";
                                bottom.Enabled = false;
                            }
                            else
                            {
                                bottom.Enabled = true;
                                // The total is shown as the server sent it; only the empty case
                                // uses the fixed "Total 0.00 Kr" text.
                                txttotal.Text = " Total " + objArray[0]["order_total"].ToString();
                                if (Common.ConvertToInt(objArray[0]["item_count"].ToString()) <= 1)
                                {
                                    txtnoofitem.Text = objArray[0]["item_count"].ToString() + " Item in cart";
                                }
                                else
                                {
                                    txtnoofitem.Text = objArray[0]["item_count"].ToString() + " Items in cart";
                                }

                            }
                        }
                        else
                        {
                            // An empty getItemCount array is treated the same as a count of "0".
                            txtnoofitem.Text = " Cart is empty";
                            txttotal.Text = "Total 0.00 Kr";
                            bottom.Enabled = false;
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
            else
            {
                Intent i = new Intent(this, typeof(QRscan));
                StartActivity(i);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);

            }
        }

        private void lsCategoryitem_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            left_drawer = FindViewById<DrawerLayout>(Resource.Id.drawer);
            RelativeLayout overlay = FindViewById<RelativeLayout>(Resource.Id.overlay);
            // While the drawer overlay is visible, a tap on the grid only hides the overlay and
            // does not open the item.
            if(overlay.Visibility == Android.Views.ViewStates.Visible)
            {

                overlay.Visibility = Android.Views.ViewStates.Gone;
            }
            else
            { 
            // The menu id is passed to ItemDetails through the "menuID" session value rather than
            // an intent extra, so it must be stored before StartActivity.
            String cid = Common.ConvertToString(ap[e.Position].menu_id);
            Android.Content.Intent intent = new Android.Content.Intent(this, typeof(ItemDetails));
            Common.setsession("menuID", cid);


            intent.PutExtra("backId", "1");
            StartActivity(intent);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }
        public override void OnBackPressed()
        {
            // FinishAffinity closes this activity and all activities below it in the same task,
            // instead of returning to a previous screen.
            this.FinishAffinity();
        }
    }
    /// <summary>
    /// Builds the row view for one node in a TreeNode tree menu. Rows are indented by level, and
    /// rows created with p equal to 1 load category id on tap through MainMenu.bindmenusubitem_new.
    /// </summary>
    public class MyHolder : TreeNode.BaseNodeViewHolder
    {
        Android.Content.Context mcontext;
        string vval;
        int llevel;
        MainActivity mainActivity;
        int pp;
        int idd;

        public MyHolder(Android.Content.Context context, string val, int level, int p, int id) : base(context)
        {
            mcontext = context;
            vval = val;
            llevel = level;
            pp = p;
            idd = id;
        }
        public override Android.Views.View CreateNodeView(TreeNode p0, Java.Lang.Object p1)
        {
            Android.Views.LayoutInflater inflater = Android.Views.LayoutInflater.FromContext(mcontext);
            Android.Views.View view = inflater.Inflate(Resource.Layout.custommenu, null, false);
            Android.Widget.TextView txt = view.FindViewById<Android.Widget.TextView>(Resource.Id.tvv);

            // SetPadding takes pixels, so a level-2 node is indented 60 px and a level-0 node not
            // at all.
            int paddingLeft = (llevel * 30);
            txt.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
            txt.Text = "  " + vval;
            txt.SetPadding(paddingLeft, 0, 0, 0);
            // Only nodes created with p equal to 1 get a click handler; other rows do nothing when
            // tapped.
            if (pp == 1)
            {
                // The lambda captures idd and vval, so each row loads its own category id and
                // shows its own text as the header name.
                txt.Click += delegate (object sender, EventArgs e) { Img_Click(sender, e, idd, vval); };
            }

            return view;
        }

        private void Tv_Click(object sender, EventArgs e,int id,string cname)
        {
            productclick(id,cname);

        }
        private void Img_Click(object sender, EventArgs e, int id, string cname)
        {
            productclick(id,cname);
        }



        private void productclick(int id, string cname)
        {
            // Relies on MainMenu's static state: branchid and cc must already be set by a MainMenu
            // OnCreate before any tree row is tapped.
            MainMenu.bindmenusubitem_new(id.ToString(),MainMenu.branchid.ToString(), cname);
        }
    }
}
