/*
 * Shows one order's bill split into per-person sections and lets the user change it through
 * several web service calls. bindmain fetches the split, rebuilds every row in the scroll
 * container and resets the static check flag. Back and the back arrow use that flag to choose
 * between OrderHistory and Payment. Three buttons under each person lead on from there. Add Items
 * fetches that person's selectable items into a dialog and posts the chosen ids. Add Tips opens a
 * reusable dialog and posts a validated amount. Make Payments opens Itemwisepayment. Item delete
 * icons ask for confirmation and then post the delete. Each successful post hides its dialog and
 * calls bindmain again, so the screen always shows the server's latest split. State passes between
 * handlers through the static orderId, personid and delitem fields and through
 * adpsplititems.itemIds.
 */
using System;
using System.Collections.Generic;


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Provider;
using System.IO;
using Java.IO;
using Android.Content.PM;
using Android.Text.Method;
using Android.Graphics.Drawables.Shapes;
using Android.Text;
namespace LanmeMex
{
    /// <summary>
    /// The activity is locked to portrait, so the pixel sizes built in code below only have to fit
    /// one orientation.
    /// </summary>
    [Activity(Label = "ItemwiseBill", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ItemwiseBill : Activity
    {

        /// <summary>
        /// Neither dialog nor the split-item list is read by the code in this activity except
        /// builderFilter and mitems_splt, which Txtsub_Click fills and hands to the list adapter.
        /// </summary>
        AlertDialog builder;
        AlertDialog builderFilter;
        List<StructureSplitItems> mitems_splt;
        View Viewfilter;

        /// <summary>
        /// These fields are static, so they outlive any single instance of the activity. OnCreate
        /// overwrites orderId and tableid. bindmain resets personid and check on every load.
        /// </summary>
        public static string orderId = "";
        public static string delitem = "";
        public static string tableid = "";
        public static int isdelete = 0;
        public static int check=0;
        View viewtips;
        AlertDialog buildertips;
        public static string personid = "";
        /// <summary>
        /// Loads the layout and the order id, shows the session logo, starts the first bill load
        /// and wires the back and waiter icons. bindmain is async, so the icons are wired before
        /// its request returns.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Create your application here
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ItemwiseBill);
            // The launching intent must carry an "Orderid" extra. Every service URL in this
            // activity is built from this value.
            orderId = Intent.GetStringExtra("Orderid").ToString();
            // The table id comes from the session rather than the intent and is only used by the
            // call-waiter request.
            tableid = Common.getsession("tableid").ToString();
            ImageView image = FindViewById<ImageView>(Resource.Id.imgfoodcart);
            Koush.UrlImageViewHelper.SetUrlDrawable(image, Common.getsession("sublogo"));



            bindmain();

            ImageView imgback = this.FindViewById<ImageView>(Resource.Id.iv_back);
            imgback.Click += Igback_Click;

            ImageView img = FindViewById<ImageView>(Resource.Id.imgwaiter);
            img.Click += Imgwaiter_Click;



        }

        /// <summary>
        /// Does the same as OnBackPressed. When a paid person was seen on the last load (check is
        /// 1), it goes to OrderHistory, and otherwise to Payment. In both cases the order id is
        /// passed on.
        /// </summary>
        private void Igback_Click(object sender, EventArgs eventArgs)
        {
            if(check==1)
            {
                var intent = new Intent(this, typeof(OrderHistory));
                intent.PutExtra("Orderid", orderId);
                this.StartActivity(intent);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);

            }
            else
            {
                var intent = new Intent(this, typeof(Payment));
                intent.PutExtra("Orderid", orderId);
                this.StartActivity(intent);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }


        }


        /// <summary>
        /// Sends a call-waiter request for the current table and confirms it with a dialog.
        /// </summary>
        private async void Imgwaiter_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {

                try
                {
                    string weburl = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid + "";

                    var client = new HttpClient();

                    var response = await client.GetStringAsync(weburl);
                    string output = response.ToString();

                    // The response is wrapped in brackets so that it parses as a JArray.
                    // jResults[0] is then the server's own JSON, and [0] of that must be an object
                    // holding getCallWaiter.
                    output = "[" + output + "]";

                    JArray jResults = JArray.Parse(output);

                    JArray jparts = (JArray)jResults[0][0]["getCallWaiter"];

                    if (jparts.Count > 0)
                    {
                        // The status is read but not acted on. The confirmation below appears
                        // whenever the request and parsing succeed, whatever the status holds. If
                        // getCallWaiter is empty, the status read is skipped.
                        int result = Common.ConvertToInt(jparts[0]["status"].ToString());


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
        /// Multiplies the given value by the display density and truncates the result to an int.
        /// For example, 35 at density 2.0 gives 70, and at density 1.5 gives 52.
        /// </summary>
        private int ConvertPixelsToDp(float pixelValue)
        {
            var dp = (int)((pixelValue) * Resources.DisplayMetrics.Density);
            return dp;
        }

        /// <summary>
        /// Rebuilds the whole bill from split_itemwise.php. For each person it shows a name bar, an
        /// item header, one row per item, the paid tick with a totals column, and a button row. A
        /// grand-total line follows all the sections. It runs on first load and after every add,
        /// tip or delete.
        /// </summary>
        private async void bindmain()
        {
            if (Common.isNetworkAvailable(this))
            {

                LinearLayout layout_progressid = FindViewById<LinearLayout>(Resource.Id.layout_progressid);
                // The progress overlay is shown before the request. Both the success path and the
                // catch hide it again.
                layout_progressid.Visibility = ViewStates.Visible;
                

                try
                {
                    string weburl = Common.getServiceURL()+ "split_itemwise.php?order_id=" + orderId + "";

                    var client = new HttpClient();

                    var response = await client.GetStringAsync(weburl);
                    string output = response.ToString();

                    // Wrapping in brackets and then taking First gives back the server's top-level
                    // object, which must hold a getSplitItem array.
                    output = "[" + output + "]";

                    JArray jResults = JArray.Parse(output);

                    JArray jparts = (JArray)jResults.First["getSplitItem"];
                    ScrollView scrl = (ScrollView)FindViewById<ScrollView>(Resource.Id.scrl);
                    LinearLayout linearLayoutcartaddon = FindViewById<LinearLayout>(Resource.Id.linearLayoutcart);
                    // Old sections are removed first, so calling bindmain again replaces the
                    // screen instead of appending a second copy.
                    linearLayoutcartaddon.RemoveAllViews();
                    // personid is cleared because it belongs to the last Add Items dialog.
                    // Txtsub_Click sets it again before AddItemsToPerson uses it.
                    personid = "";
                    // check is worked out again from this bill, so a paid person on an earlier bill
                    // does not change where Back goes.
                    check = 0;
                    mitems_splt = new List<StructureSplitItems>();
                
              

                    // Each entry in getSplitItem is one person's bill, read through its item_bill
                    // object.
                    for (int j = 0; j < jparts.Count; j++)
                    {

                   

                        TextView txtname = new TextView(this);
                        txtname.Text = Common.ConvertToString(jparts[j]["item_bill"]["order_name"]);
                        txtname.Gravity = GravityFlags.CenterVertical;
                        // Sets a height of 35 scaled by density, for example 70 pixels at density
                        // 2.0.
                        txtname.SetHeight(ConvertPixelsToDp(35f));
                        txtname.SetBackgroundColor(Color.ParseColor("#dadada"));
                        txtname.SetTextColor(Color.Black);
                        txtname.SetTypeface(null, TypefaceStyle.Bold);
                        txtname.SetPadding(30, 0, 0, 0);
                        LinearLayout.LayoutParams layoutParam_txttitletop = new LinearLayout.LayoutParams(
                                  ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        layoutParam_txttitletop.Gravity = GravityFlags.Left;
                        txtname.LayoutParameters = layoutParam_txttitletop;


                   
                        // If item_bill.item is not an array, this cast throws and the catch shows
                        // the connectivity message.
                        JArray jpart2 = (JArray)jparts[j]["item_bill"]["item"];
                        linearLayoutcartaddon.AddView(txtname);

                        // Type 1 makes the bold header row with the Item, Total and Delete
                        // columns. The empty id, person and delete arguments are not used for that
                        // type.
                        linearLayoutcartaddon.AddView(SetSubitems("Item", "Total", 1, "", "", ""));

                        if (jpart2.Count > 0)
                        {


                        

                       



                            for (int k = 0; k < jpart2.Count; k++)
                            {

                                // Each item row gets a delete icon tagged "item_id~person_id".
                                // Only rows whose delete value is "1" react to taps.
                                linearLayoutcartaddon.AddView(SetSubitems(Common.ConvertToString(jpart2[k]["menu_name"]), Common.ConvertToString(jpart2[k]["order_item_price"]), 0, Common.ConvertToString(jpart2[k]["item_id"]), Common.ConvertToString(jpart2[k]["person_id"]),Common.ConvertToString(jpart2[k]["delete"])));

                          

                            }

                        }

                    

                        // A horizontal row holds the paid tick, a red block weighted 0.70 and a
                        // totals column weighted 0.30. The tick is added before the red block, so
                        // it sits at the left edge.
                        LinearLayout linearLayoutOption = new LinearLayout(this);

                        linearLayoutOption.WeightSum = 1;

                        linearLayoutOption.Orientation = Orientation.Horizontal;

                        LinearLayout.LayoutParams paramslinearLayoutOption = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        paramslinearLayoutOption.Weight = 1;

                        linearLayoutOption.LayoutParameters = paramslinearLayoutOption;

                        linearLayoutcartaddon.AddView(linearLayoutOption);



                        LinearLayout linearLayoutleft = new LinearLayout(this);
                        linearLayoutleft.SetBackgroundColor(Color.Red);

                        linearLayoutleft.Orientation = Orientation.Vertical;

                        LinearLayout.LayoutParams paramslinearLayoutleft = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        paramslinearLayoutleft.Weight = (float)0.70;

                        linearLayoutleft.LayoutParameters = paramslinearLayoutleft;


                        ImageView imgpaymentdone = new ImageView(this);
                        imgpaymentdone.SetBackgroundResource(Resource.Drawable.paymenttickimg);

                        // A "1" here shows the paid tick and sets the static check flag, which each
                        // load clears first, so Back goes to OrderHistory only for a bill with a
                        // paid person.
                        if (Common.ConvertToString(jparts[j]["item_bill"]["payment_status"]) == "1")
                        {

                            imgpaymentdone.Visibility = ViewStates.Visible;
                            check = 1;
                        
                        }
                        else
                        {
                            imgpaymentdone.Visibility = ViewStates.Gone;
                        }

                        LinearLayout.LayoutParams paramsimage = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                        imgpaymentdone.LayoutParameters = paramsimage;
                        linearLayoutOption.AddView(imgpaymentdone);

                        linearLayoutOption.AddView(linearLayoutleft);

                        LinearLayout linearLayout1 = new LinearLayout(this);

                        linearLayout1.Orientation = Orientation.Vertical;

                        LinearLayout.LayoutParams paramslinearLaypout1 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        paramslinearLaypout1.Weight = (float)0.30;

                        linearLayout1.LayoutParameters = paramslinearLaypout1;

                        linearLayoutOption.AddView(linearLayout1);

                        // The totals are read from item_bill.total[0], so they are only built when
                        // the person has items. A person with no items gets no totals column
                        // content.
                        if (jpart2.Count > 0)
                        {
                            linearLayout1.AddView(SetPrice("Sub Total", Common.ConvertToString(jparts[j]["item_bill"]["total"][0]["subtotal"]), j, 0));
                            linearLayout1.AddView(SetPrice("Tax", Common.ConvertToString(jparts[j]["item_bill"]["total"][0]["tax"]), j, 0));
                            linearLayout1.AddView(SetPrice("Tips", Common.ConvertToString(jparts[j]["item_bill"]["total"][0]["tips"]), j, 0));
                            linearLayout1.AddView(SetPrice("Total", Common.ConvertToString(jparts[j]["item_bill"]["total"][0]["total"]), j, 1));
                        }

                        // The Add Items, Add Tips and Make Payments row is built from the same
                        // person's item_bill flags and ids.
                        linearLayoutcartaddon.AddView(SetButton(jparts,j));


                    }

                    TextView txtname1 = new TextView(this);
                    // The grand total is read from the first person's order_total, so this needs
                    // at least one person. With an empty getSplitItem, the index throws, and the
                    // catch hides the overlay and shows the connectivity message.
                    txtname1.Text = "Total  " + Common.ConvertToString(jparts[0]["item_bill"]["order_total"]);
                    txtname1.Gravity = GravityFlags.Right;
                    txtname1.SetHeight(ConvertPixelsToDp(40f));
                    txtname1.SetBackgroundColor(Color.ParseColor("#ffffff"));
                    txtname1.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                    txtname1.SetTextColor(Color.ParseColor("#f44336"));
                    txtname1.SetTypeface(null, TypefaceStyle.Bold);
                    // The 22-pixel top padding pushes the text down inside the 40-unit height set
                    // above.
                    txtname1.SetPadding(0, 22, 10, 0); 
                    LinearLayout.LayoutParams layoutParam_txttotal = new LinearLayout.LayoutParams(
                              ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                    layoutParam_txttotal.Gravity = GravityFlags.CenterVertical;
                    layoutParam_txttotal.SetMargins(0, 5, 10, 5);
                    txtname1.LayoutParameters = layoutParam_txttotal;
                    linearLayoutcartaddon.AddView(txtname1);
                    // The progress overlay is hidden here, or in the catch below when the request or
                    // parsing throws.
                    layout_progressid.Visibility = ViewStates.Gone;
                }
                catch (Exception ex)
                {
                    layout_progressid.Visibility = ViewStates.Gone;
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {

                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }


        }

        /// <summary>
        /// Builds one item row, or the header when type is 1. Both kinds hold a title that is cut
        /// to one line with an ellipsis and a 75-unit total column. The header adds a bold Delete
        /// label. An item row instead adds a 50-unit box holding the delete icon.
        /// </summary>
        private LinearLayout SetSubitems(string title, string total, int type, string itemid, string person,string isdelete)
        {

            LinearLayout linearLayout2 = new LinearLayout(this);

            LinearLayout.LayoutParams paramslinearLayout2 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            // The row height is fixed at 30 scaled by density, even though the layout params start
            // with MatchParent.
            paramslinearLayout2.Height = ConvertPixelsToDp(30f);
            if (type == 1)
            {
                // Only the header gets a 10-pixel top margin, which separates it from the name bar
                // above.
                paramslinearLayout2.SetMargins(20, 10, 20, 0);
            }
            else
            {
                paramslinearLayout2.SetMargins(20, 0, 20, 0);
            }
            paramslinearLayout2.Gravity = GravityFlags.Left;
            paramslinearLayout2.Weight = 1;

            linearLayout2.LayoutParameters = paramslinearLayout2;

            TextView txtsub1 = new TextView(this);
            txtsub1.Text =title;
            txtsub1.Gravity = GravityFlags.Left;
            txtsub1.SetTextColor(Color.Black);
            txtsub1.SetMinLines(1);
            txtsub1.SetMaxLines(1);
            txtsub1.Ellipsize = Android.Text.TextUtils.TruncateAt.End;

            if (type == 1)
            {
                txtsub1.SetTypeface(null, TypefaceStyle.Bold);
            }


            LinearLayout.LayoutParams paramtxtsub1 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            paramtxtsub1.Gravity = GravityFlags.Left;
            // The title takes the 0.70 weight of the row's sum of 1. The total and delete columns
            // use fixed widths instead.
            paramtxtsub1.Weight = (float)0.70;
            paramtxtsub1.SetMargins(0, 5, 0, 5);
            txtsub1.LayoutParameters = paramtxtsub1;
            linearLayout2.AddView(txtsub1);

            TextView txtsub2 = new TextView(this);
            txtsub2.Text = total;
            txtsub2.Gravity = GravityFlags.Left;
            txtsub2.SetTextColor(Color.Black);

            if (type == 1)
            {
                txtsub2.SetTypeface(null, TypefaceStyle.Bold);
            }

            LinearLayout.LayoutParams paramtxtsub2 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            paramtxtsub2.Gravity = GravityFlags.Left;

            paramtxtsub2.Width = ConvertPixelsToDp(75f);

            paramtxtsub2.SetMargins(5, 5, 0, 5);
            txtsub2.LayoutParameters = paramtxtsub2;
            linearLayout2.AddView(txtsub2);

            if (type == 1)
            {
           
                TextView txtsub3 = new TextView(this);
                txtsub3.Text = "Delete";
                txtsub3.Gravity = GravityFlags.Left;
                txtsub3.SetTextColor(Color.Black);
                txtsub3.SetTypeface(null, TypefaceStyle.Bold);

                LinearLayout.LayoutParams paramtxtsub3 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                paramtxtsub3.Gravity = GravityFlags.Left;

                paramtxtsub3.Width = ConvertPixelsToDp(50f);

                paramtxtsub3.SetMargins(0, 5, 0, 5);
                txtsub3.LayoutParameters = paramtxtsub3;
                linearLayout2.AddView(txtsub3);


            }
            else
            {
               
                LinearLayout linearLayout3 = new LinearLayout(this);

                LinearLayout.LayoutParams paramlinearLayout3 = new LinearLayout.LayoutParams(ConvertPixelsToDp(50f), ViewGroup.LayoutParams.WrapContent);
                paramlinearLayout3.Gravity = GravityFlags.Center;
                paramlinearLayout3.SetMargins(0, 5, 0, 5);

                linearLayout3.LayoutParameters = paramlinearLayout3;


                ImageView img = new ImageView(this);
                img.SetBackgroundResource(Resource.Drawable.paymentclosedimg);
                // The tag joins the item id and person id with "~". handllerSuccess splits on that
                // character and only sends the delete when exactly two parts come back.
                img.Tag = itemid+"~"+person;
                // This compares the isdelete parameter, not the static field of the same name.
                // When it is not "1", the icon is shown but tapping it does nothing.
                if(isdelete=="1")
                {
                    img.Click += Img_Click;
                }
                
                LinearLayout.LayoutParams paramsimage = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                paramsimage.Gravity = GravityFlags.CenterHorizontal;
                paramsimage.SetMargins(12, 5, 12, 5);
               

                img.LayoutParameters = paramsimage;
                linearLayout3.AddView(img);


                linearLayout2.AddView(linearLayout3);

            }
            return linearLayout2;





        }

        /// <summary>
        /// Stores the tapped icon's "item~person" tag in the static delitem. The confirmation
        /// dialog's Ok handler reads it from there.
        /// </summary>
        private void Img_Click(object sender, EventArgs e)
        {

            ImageView img = (ImageView)sender;

            delitem = img.Tag.ToString();
            AlertDialogMulti("Delete Item", "Are you sure want to delete this item?", "");
        }

            /// <summary>
            /// Shows an Ok/Cancel confirmation. Ok runs handllerSuccess and Cancel runs the no-op
            /// handler. The btntext argument is not used.
            /// </summary>
            private void AlertDialogMulti(string maintitle, string message, string btntext)
        {
            var builder = new AlertDialog.Builder(this, Resource.Style.CustomDialog);
            var alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton("Ok", handllerSuccess);

            alert.SetButton2("Cancel", handllerNotingButton);
            alert.Show();
        }

        /// <summary>
        /// Sends delete_item.php for the item and person saved in delitem, then reloads the bill.
        /// For example, delitem "15~3" sends split_item_id=15 and person_id=3.
        /// </summary>
        private async void handllerSuccess(object sender, DialogClickEventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    string[] itemsplit = delitem.Split('~');

                    // A tag that does not split into exactly two parts sends nothing and shows
                    // nothing.
                    if (itemsplit.Length == 2)
                    {

                        string weburl = Common.getServiceURL() + "delete_item.php?order_id=" + orderId + "&split_item_id=" + itemsplit[0] + "&person_id=" + itemsplit[1] + "";

                        var client = new HttpClient();

                        var response = await client.GetStringAsync(weburl);
                        string output = response.ToString();

                        output = "[" + output + "]";

                        JArray jResults = JArray.Parse(output);

                        JArray jparts = (JArray)jResults[0][0]["getDeleteItemStatus"];

                        // The status is read but not used to branch. The bill is reloaded whatever
                        // the server answered.
                        bool result = jparts[0]["status"].ToString() == "1";

                        // The shared selection string is cleared before the reload, so a later Add
                        // Items dialog starts with no selected ids.
                        adpsplititems.itemIds = "";
                        bindmain();

                   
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

        /// <summary>
        /// Builds the three-button row for person i. Each button takes weight 0.33. Each is
        /// disabled with the normalbtn background when its item_bill flag is "0".
        /// </summary>
        private LinearLayout SetButton(JArray items, int i)
        {
            LinearLayout linearLayoutbtn = new LinearLayout(this);

            LinearLayout.LayoutParams paramslinearbtn = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            paramslinearbtn.Gravity = GravityFlags.Left;
            paramslinearbtn.Height = ConvertPixelsToDp(37f);
            paramslinearbtn.SetMargins(0, 25, 0, 25);

            linearLayoutbtn.LayoutParameters = paramslinearbtn;

            Button btnaddItems = new Button(this);
            btnaddItems.Gravity = GravityFlags.Center;
            btnaddItems.Text = "Add Items";
            btnaddItems.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
            // Add Items and Make Payments carry the bare person_id as their tag. Add Tips carries
            // "tip~person_id" instead.
            btnaddItems.Tag = Common.ConvertToString(items[i]["item_bill"]["person_id"]);
            btnaddItems.Click += Txtsub_Click;
            btnaddItems.SetTextColor(Color.White);

            if (Common.ConvertToString(items[i]["item_bill"]["add_item_button"]) == "0")
            {
                btnaddItems.Enabled = false;
                btnaddItems.SetBackgroundResource(Resource.Drawable.normalbtn);

            }
            else
            {
                btnaddItems.SetBackgroundResource(Resource.Drawable.actionbtn);
            }

            LinearLayout.LayoutParams paramsbtnaddItems = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            paramsbtnaddItems.Gravity = GravityFlags.Left;
            paramsbtnaddItems.Weight = (float)0.33;
            paramsbtnaddItems.SetMargins(20, 0, 20, 0);
            btnaddItems.LayoutParameters = paramsbtnaddItems;

            // The explicit indexes 0, 1 and 2 keep the order Add Items, Add Tips, Make Payments.
            linearLayoutbtn.AddView(btnaddItems, 0);


            Button btnaddTips = new Button(this);
            btnaddTips.Id = 1;
            btnaddTips.Gravity = GravityFlags.Center;
            btnaddTips.Text = "Add Tips";
            btnaddTips.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);

            btnaddTips.SetTextColor(Color.White);




            // An empty totals array is matched by its text "[]". The tip then defaults to "0.00",
            // which Txtsub1_Click treats as no tip and shows as an empty field.
            if (Common.ConvertToString(items[i]["item_bill"]["total"]) == "[]")
            {
                btnaddTips.Tag = Common.ConvertToString("0.00") + "~" + Common.ConvertToString(items[i]["item_bill"]["person_id"]);
            }
            else
            {
                // The currency suffix " Kr" is removed and the text is trimmed. For example, tips
                // "12.50 Kr" with person 7 gives the tag "12.50~7".
                string tip = Common.ConvertToString(items[i]["item_bill"]["total"][0]["tips"]).Replace(" Kr", "");
                btnaddTips.Tag = Common.ConvertToString(tip.Trim()) + "~" + Common.ConvertToString(items[i]["item_bill"]["person_id"]);
            }

            btnaddTips.Click += Txtsub1_Click;

            if (Common.ConvertToString(items[i]["item_bill"]["tip_button"]) == "0")
            {
                btnaddTips.Enabled = false;
                btnaddTips.SetBackgroundResource(Resource.Drawable.normalbtn);

            }
            else
            {
                btnaddTips.SetBackgroundResource(Resource.Drawable.button_otp);
            }

            LinearLayout.LayoutParams paramsbtnaddTips = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            paramsbtnaddTips.Gravity = GravityFlags.Right;
            paramsbtnaddTips.Weight = (float)0.33;
            paramsbtnaddTips.SetMargins(20, 0, 20, 0);
            btnaddTips.LayoutParameters = paramsbtnaddTips;

            linearLayoutbtn.AddView(btnaddTips, 1);

            Button btnpayment = new Button(this);
            btnpayment.Tag = Common.ConvertToString(items[i]["item_bill"]["person_id"]);
            btnpayment.Gravity = GravityFlags.Center;
            btnpayment.Text = "Make Payments";
            btnpayment.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);

            btnpayment.SetTextColor(Color.White);

            btnpayment.Click += Txtsub3_Click;
            if (Common.ConvertToString(items[i]["item_bill"]["payment_button"]) == "0")
            {

                btnpayment.Enabled = false;  
                btnpayment.SetBackgroundResource(Resource.Drawable.normalbtn);


            }
            else
            {
                btnpayment.SetBackgroundResource(Resource.Drawable.actionbtn18);
            }

            LinearLayout.LayoutParams paramsbtnayment = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            paramsbtnayment.Gravity = GravityFlags.Right;
            paramsbtnayment.Weight = (float)0.33;
            paramsbtnayment.SetMargins(20, 0, 20, 0);
            btnpayment.LayoutParameters = paramsbtnayment;

            linearLayoutbtn.AddView(btnpayment, 2);
            return linearLayoutbtn;
        }

        

        /// <summary>
        /// Opens Itemwisepayment for the tapped person, passing the order id and the person id,
        /// under the extra name "itemid".
        /// </summary>
        private void Txtsub3_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            var itemid = button.Tag.ToString();

            var intent = new Intent(this, typeof(Itemwisepayment));
            intent.PutExtra("Orderid", orderId);
            intent.PutExtra("itemid", itemid);
            this.StartActivity(intent);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }

        /// <summary>
        /// Opens the tip dialog for the tapped person and prefills the current tip. The dialog is
        /// built once and reused until it is saved or closed with the close icon, both of which set
        /// buildertips to null.
        /// </summary>
        private void Txtsub1_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            var itemid = button.Tag.ToString();

            string[] itemsplit = itemid.Split('~');

            if (buildertips == null)
            {
                adpsplititems.itemIds = "";

                // The view is inflated only with a new dialog. Later opens find the same edit text
                // and icons in this kept view.
                viewtips = LayoutInflater.Inflate(Resource.Layout.tips, null);
                buildertips = new AlertDialog.Builder(this).Create();
                buildertips.SetView(viewtips);
                buildertips.SetCanceledOnTouchOutside(false);
                buildertips.Show();
            }
            else
            {
                buildertips.Show();
            }


            ImageView imgsave = viewtips.FindViewById<ImageView>(Resource.Id.imgsave);
            // The save icon holds the person id, which Imptipsave_Click sends as person_id.
            imgsave.Tag = itemsplit[1].ToString();
            // The reused dialog keeps its handlers (Back closes it without clearing buildertips),
            // so each is removed before it is added.
            imgsave.Click -= Imptipsave_Click;
            imgsave.Click += Imptipsave_Click;

            ImageView imgclosebox = viewtips.FindViewById<ImageView>(Resource.Id.imgclsebox);
            imgclosebox.Click -= Imgtipcancel_Click;
            imgclosebox.Click += Imgtipcancel_Click;

            EditText edtnote = viewtips.FindViewById<EditText>(Resource.Id.edtnote);
            // The field is cleared first and only filled when the tag has two parts and a tip
            // other than "0.00". For example, "12.50~7" shows 12.50, and "0.00~7" leaves the field
            // blank.
            edtnote.Text = "";
            if (itemsplit.Length == 2)
            {
                if (itemsplit[0].ToString() != "0.00")
                {
                    edtnote.Text = itemsplit[0].ToString();
                }
            }
        }

        /// <summary>
        /// Hides the tip dialog and drops the reference, so the next Add Tips tap inflates a fresh
        /// view.
        /// </summary>
        private void Imgtipcancel_Click(object sender, EventArgs e)
        {
            buildertips.Hide();
            buildertips = null;
        }

        /// <summary>
        /// Validates the typed tip and posts it to item_addTip.php for the person stored on the
        /// save icon. On success it closes the dialog and reloads the bill.
        /// </summary>
        private async void Imptipsave_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                ImageView imgsave = (ImageView)sender;
                var itemid = imgsave.Tag.ToString();

                EditText edittext = viewtips.FindViewById<EditText>(Resource.Id.edtnote);

                // The pattern accepts up to five digits, then optionally a point or comma and up to
                // two digits. For example, "120.50" matches. The empty-text check covers the blank
                // case separately.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^([0-9]{0,5}(([.,])[0-9]{0,2})?)$");

                if (Common.ConvertToString(edittext.Text) != string.Empty && (regex.IsMatch(edittext.Text)))
                {

                    try
                    {
                        // The text is sent exactly as typed, so a comma that passed the pattern,
                        // as in "12,5", reaches the server unchanged.
                        string weburl = Common.getServiceURL() + "item_addTip.php?order_id=" + orderId + "&person_id=" + itemid + "&tips=" + edittext.Text + "";

                        var client = new HttpClient();

                        var response = await client.GetStringAsync(weburl);
                        string output = response.ToString();

                        output = "[" + output + "]";

                        JArray jResults = JArray.Parse(output);

                        JArray jparts = (JArray)jResults[0][0]["getItemAddTipStatus"];

                        // As with the other posts, the status is read but the dialog closes and
                        // the bill reloads regardless of its value.
                        bool result = jparts[0]["status"].ToString() == "1";

                        adpsplititems.itemIds = "";



                        buildertips.Hide();
                        buildertips = null;

                        bindmain();
                    }
                    catch (Exception ex)
                    {
                        AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                    }
                }
                else
                {
                    AlertDialog("Invalid ", "Please enter valid tip amount", "Ok");
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }

        /// <summary>
        /// Fetches the items that can be assigned to the tapped person from select_item.php. On the
        /// first open, it shows them in a list dialog. personid is set here, and AddItemsToPerson
        /// later uses it in its URL.
        /// </summary>
        private async void Txtsub_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    // Casting to TextView works because the sender is a Button, which derives from
                    // TextView.
                    TextView textview = (TextView)sender;
                    personid = textview.Tag.ToString();

                    mitems_splt = new List<StructureSplitItems>();


                    string weburl = Common.getServiceURL() + "select_item.php?order_id=" + orderId + "&person_id=" + personid.ToString() + "";

                    var client = new HttpClient();

                    var response = await client.GetStringAsync(weburl);
                    string output = response.ToString();

                    output = "[" + output + "]";

                    JArray jResults = JArray.Parse(output);

                    // Each entry becomes a StructureSplitItems. The server's order_item_id is
                    // stored as item_id, and its selected value is stored in delete.
                    JArray jparts = (JArray)jResults.First["getSelectItem"];

                    for (int i = 0; i < jparts.Count; i++)
                    {



                        mitems_splt.Add(new StructureSplitItems
                        {


                            person_id = Common.ConvertToString(((JValue)jparts[i]["person_id"]).ToString()),
                            item_id = Common.ConvertToString(((JValue)jparts[i]["order_item_id"]).ToString()),
                            menu_name = Common.ConvertToString(((JValue)jparts[i]["menu_name"]).ToString()),
                            order_item_price = Common.ConvertToString(((JValue)jparts[i]["order_item_price"]).ToString()),
                            delete = Common.ConvertToString(((JValue)jparts[i]["selected"]).ToString()),
                        });

                    }


                    // The dialog and its list are only built when no filter dialog is held. If
                    // builderFilter is still set, the freshly fetched items replace mitems_splt
                    // but nothing is shown.
                    if (builderFilter == null)
                    {

                        adpsplititems.itemIds = "";
                    
                         Viewfilter = LayoutInflater.Inflate(Resource.Layout.filtersplititems, null);
                        builderFilter = new AlertDialog.Builder(this).Create();
                        builderFilter.SetView(Viewfilter);
                        builderFilter.SetCanceledOnTouchOutside(false);
                        // Back cancels the dialog: it is cleared as the close icon clears it, so the
                        // next Add Items tap opens it again.
                        builderFilter.CancelEvent += Imgcancel_Click;
                        builderFilter.Show();


                        ImageView imgcloseboxqrd = Viewfilter.FindViewById<ImageView>(Resource.Id.imgclsesplt);
                        // The close icon and the Back cancel both run Imgcancel_Click. That
                        // handler hides the dialog, drops it and clears the selection.
                        imgcloseboxqrd.Click += Imgcancel_Click;

                        ImageView imgsavesplt = Viewfilter.FindViewById<ImageView>(Resource.Id.imgsavesplt);
                        imgsavesplt.Click += Imgsave_Click;






                        // With no items returned, the dialog opens with an empty list. Saving it
                        // then only shows the select-item message, unless itemIds was filled
                        // elsewhere.
                        if (mitems_splt.Count > 0)
                        {

                            adpsplititems.i = 0;
                            ListView listViewspltitems = Viewfilter.FindViewById<ListView>(Resource.Id.listViewspltitems);
                            listViewspltitems.Adapter = new adpsplititems(this, mitems_splt);


                        }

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

        /// <summary>
        /// Reads the selected ids from the shared adpsplititems.itemIds. An empty string shows a
        /// prompt instead of posting. Anything else goes to AddItemsToPerson as given.
        /// </summary>
        private void Imgsave_Click(object sender, EventArgs e)
        {


            string itemids = adpsplititems.itemIds;

            if (itemids.Length > 0)
            {
                AddItemsToPerson(itemids);
            }
            else
            {
                AlertDialog("Select Item", "Please select atleast one item", "Ok");
            }

        }

        /// <summary>
        /// Shows a single-button message dialog. Its button runs the no-op handler, and pressing an
        /// AlertDialog button closes the dialog.
        /// </summary>
        private void AlertDialog(string maintitle, string message, string btntext)
        {
            var builder = new AlertDialog.Builder(this, Resource.Style.CustomDialog);
            var alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton);
          
            alert.Show();

        }
        /// <summary>
        /// Looks up the pressed button and does nothing with it. The dialog still closes because
        /// AlertDialog dismisses on a button press.
        /// </summary>
        private void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            var dialog = sender as AlertDialog;
            var cancelbutton = dialog.GetButton((int)e.Which);
        }
        /// <summary>
        /// Posts the selected ids for the person chosen in Txtsub_Click to split_addItem.php. It
        /// then clears the selection, closes the filter dialog and reloads the bill.
        /// </summary>
        private async void AddItemsToPerson(string ids)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    string weburl = Common.getServiceURL() + "split_addItem.php?order_id=" + orderId + "&person_id=" + personid + "&item=" + ids.ToString() + "";

                    var client = new HttpClient();

                    var response = await client.GetStringAsync(weburl);
                    string output = response.ToString();

                    output = "[" + output + "]";

                    JArray jResults = JArray.Parse(output);

                    JArray jparts = (JArray)jResults[0][0]["getSplitItemAddStatus"];

                    bool result = jparts[0]["status"].ToString() == "1";

                    adpsplititems.itemIds = "";

                    // The dialog is hidden and set to null before bindmain, so the next Add Items
                    // tap builds a new dialog with the new list.
                    builderFilter.Hide();
                    builderFilter = null;

                    bindmain();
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
        /// Clearing itemIds here means a selection made in a dialog that was closed without saving
        /// is not carried into the next one.
        /// </summary>
        private void Imgcancel_Click(object sender, EventArgs e)
        {
            builderFilter.Hide();
            builderFilter = null;
            adpsplititems.itemIds = "";
        }

        /// <summary>
        /// Builds one totals line: the title and the value stacked in one FrameLayout, both aligned
        /// right. The title is padded 110 units from the right and the value 10 units, so the title
        /// ends left of the value. Type 1 uses the larger red bold style for the Total line.
        /// </summary>
        private FrameLayout SetPrice(string title, string text, int i, int type)
        {
            FrameLayout frameLayout1 = new FrameLayout(this);

            LinearLayout.LayoutParams paramsframeLayout1 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            paramsframeLayout1.Gravity = GravityFlags.Right;
            paramsframeLayout1.SetMargins(0, 5, 0, 5);
            frameLayout1.LayoutParameters = paramsframeLayout1;


            TextView txtleft = new TextView(this);
            txtleft.Text = title;
            // Both text views get the person's index as their Id, so the two views on a line share
            // an Id.
            txtleft.Id = int.Parse(i.ToString());
            txtleft.Gravity = GravityFlags.Right;


            if (type == 1)
            {
                txtleft.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
                txtleft.SetTextColor(Color.ParseColor("#f44336"));
                txtleft.SetTypeface(null, TypefaceStyle.Bold);
            }
            else
            {
                txtleft.SetTextColor(Color.Black);
            }

            txtleft.SetPadding(0, 0, ConvertPixelsToDp(110f), 0);





            LinearLayout.LayoutParams paramstxwtleft = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            paramstxwtleft.Gravity = GravityFlags.Right;
            txtleft.LayoutParameters = paramstxwtleft;

            frameLayout1.AddView(txtleft);





            TextView txtright = new TextView(this);
            txtright.Text = text;
            txtright.Id = int.Parse(i.ToString());
            txtright.Gravity = GravityFlags.Right;

            if (type == 1)
            {
                txtright.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
                txtright.SetTextColor(Color.ParseColor("#f44336"));
                txtright.SetTypeface(null, TypefaceStyle.Bold);
            }
            else
            {
                txtright.SetTextColor(Color.Black);
                txtright.SetTypeface(null, TypefaceStyle.Bold);
            }

            txtright.SetPadding(0, 0, ConvertPixelsToDp(10f), 0);






            LinearLayout.LayoutParams paramstxwtright = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            paramstxwtright.Gravity = GravityFlags.Right;
            txtright.LayoutParameters = paramstxwtright;


            frameLayout1.AddView(txtright);

            return frameLayout1;
        }
        /// <summary>
        /// Navigates like the back arrow, using check from the last load. base.OnBackPressed is not
        /// called, so this activity is not finished by the Back press.
        /// </summary>
        public override void OnBackPressed()
        {
            if (check == 1)
            {
                var intent = new Intent(this, typeof(OrderHistory));
                intent.PutExtra("Orderid", orderId);
                this.StartActivity(intent);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);

            }
            else
            {
                var intent = new Intent(this, typeof(Payment));
                intent.PutExtra("Orderid", orderId);
                this.StartActivity(intent);
                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }
    }
}
