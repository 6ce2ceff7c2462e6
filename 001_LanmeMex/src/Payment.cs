/*
 * Lets the user pay an order's bill whole, or split it by person count in one of two modes.
 * OnCreate loads the items, taxes and totals from reviewOrder. The top radios set selectoption to
 * 1 or 2 and show the split panels; the split radios set it to 3 or 4 and call paymentOption,
 * which fills the person box and the static bounds Actualperson and splitperson. Btncontinue_Click
 * reads selectoption and those bounds, awaits proceedItem or proceedPerson for a valid split, then
 * opens the matching bill screen with the order id. Every reply is wrapped in brackets before JSON
 * parsing.
 */
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Android.Preferences;
using Android.Content.PM;
using System.Collections.Generic;
using Java.IO;
using File = Java.IO.File;
using System.Net.Http;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Locations;
using Org.Apache.Http.Client;
using Android.Graphics;
using Android.Text.Style;
using Android.Views.InputMethods;
using System.IO;
using Android.Graphics.Drawables.Shapes;
using Java.Security;
using Java.Lang;
using Exception = System.Exception;
using String = System.String;
using Uri = Android.Net.Uri;
using Koush;

namespace LanmeMex
{
    [Activity(Label = "Payment",
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/MyTheme")]
    public class Payment : Activity
    {
        /// <summary>
        /// Order id taken from the Orderid extra. It goes unchanged into every service URL and into
        /// each next screen's Orderid extra.
        /// </summary>
        private string orderid = "";
        /// <summary>
        /// Adapters and row lists for the item and tax lists. They are rebuilt each time
        /// bindpaymentdetails finds rows.
        /// </summary>
        adppaymentitem ap_orderhistory;
        adpordertax ap_ordertax;
        List<StructureOrderHistory> mitems_orderhistory;
        List<StructureTaxOrder> mitems_ordertax;
        /// <summary>
        /// Last radio button checked by either click handler. The handlers uncheck it before
        /// checking the new one, so only the latest choice stays checked through this reference.
        /// </summary>
        RadioButton selected;
        public static string Status = "";
        /// <summary>
        /// Lower bound for the split count: split_bill_people from the last paymentOption reply. It
        /// stays 0 until a split mode has loaded.
        /// </summary>
        public static int splitperson=0;
        /// <summary>
        /// Upper bound for the split count: number_of_person from the last paymentOption reply.
        /// Before any reply it is 0, so every count is refused as too many.
        /// </summary>
        public static int Actualperson = 0;
        /// <summary>
        /// Read from the session in OnCreate and sent as table_id with the waiter call.
        /// </summary>
        public static string tableid = "";
        public static List<string> listselectedarray;
        /// <summary>
        /// Payment choice read by Btncontinue_Click: 0 nothing chosen, 1 whole bill, 2 split
        /// without a mode, 3 the split radio tagged "1", 4 the one tagged "2". Only 1, 3 and 4 lead
        /// to another screen.
        /// </summary>
        int selectoption=0;
        int selectoption1 = 0;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.Payment);
            // The Orderid extra must be present. ToString on a missing extra throws before any
            // view is wired.
            orderid = (Intent.GetStringExtra("Orderid").ToString());
            tableid = Common.getsession("tableid").ToString();
            ImageView imgbackground2 = FindViewById<ImageView>(Resource.Id.imgrightmenutop);              
            // Loads the image at the URL stored under the session key sublogo into the header
            // image.
            imgbackground2.SetUrlDrawable(Common.getsession("sublogo"));
            RadioButton Imgtotalbill = FindViewById<RadioButton>(Resource.Id.Imgtotalbill);
            // Each radio pair shares one handler and is told apart by its Tag. Here "1" is the
            // whole bill and "2" the split.
            Imgtotalbill.Tag = "1";
            Imgtotalbill.Click += Imgtotalbill_Click;

            RadioButton Imgtotalbillsplit = FindViewById<RadioButton>(Resource.Id.Imgtotalbillsplit);
            Imgtotalbillsplit.Tag = "2";
            Imgtotalbillsplit.Click += Imgtotalbill_Click;

            RadioButton Imgsplitbillperdis = FindViewById<RadioButton>(Resource.Id.Imgsplitbillperdis);
            // The split-mode pair reuses the tags "1" and "2". Imgsplitbillperdis_Click maps them
            // to selectoption 3 and 4.
            Imgsplitbillperdis.Tag = "1";
            Imgsplitbillperdis.Click += Imgsplitbillperdis_Click;

            RadioButton Imgsplitbillperitem = FindViewById<RadioButton>(Resource.Id.Imgsplitbillperitem);
            Imgsplitbillperitem.Tag = "2";
            Imgsplitbillperitem.Click += Imgsplitbillperdis_Click;
           
            Button btncontinue = FindViewById<Button>(Resource.Id.btncontinue);
            btncontinue.Click += Btncontinue_Click;

            ImageView imgback = FindViewById<ImageView>(Resource.Id.imgback);
            imgback.Click += Igback_Click;

            ImageView imgwaiter = FindViewById<ImageView>(Resource.Id.imgverticalthird);
            imgwaiter.Click += Imgwaiter_Click;

            // bindpaymentdetails is async void and not awaited, so OnCreate returns while the bill
            // is still loading.
            bindpaymentdetails(orderid);

        }
        
        private void Igback_Click(object sender, EventArgs e)
        {
            
            // Opens OrderHistory without finishing Payment, the same as OnBackPressed.
            Intent i2 = new Intent(this, typeof(OrderHistory));
            StartActivity(i2);
            OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
        }   

        /// <summary>
        /// Sends a waiter call for the session's table. No progress view is shown for this request.
        /// </summary>
        async void Imgwaiter_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    string url =Common.getServiceURL()+"call_waiter.php?table_id="+tableid;

                    HttpClient hc = new HttpClient();
                    string content = string.Empty;

                    content = await hc.GetStringAsync(url);
                    String result1 = content;

                    // The reply is read as a JSON array. The brackets make it a nested array, and
                    // [0][0] takes its first object, which must carry getCallWaiter.
                    String result = "[" + result1 + "]";
                    JArray resutls = JArray.Parse(result);
                
                    JArray checkLogin = (JArray)resutls[0][0]["getCallWaiter"];

                    if (checkLogin.Count > 0)
                    {
                        int status = Common.ConvertToInt(checkLogin[0]["status"].ToString());
                    }
                    // The confirmation shows once the reply parses and has that key. Any
                    // exception, including a reply of another shape, shows the connectivity
                    // message instead.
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
        private async void Btncontinue_Click(object sender, EventArgs e)
        {
            // One person box serves both split modes. Its text is the count that setsplitperson
            // and setsplititem send.
            EditText txtperson = FindViewById<EditText>(Resource.Id.txtperson);
            if (selectoption == 1)
            {
                var intent = new Intent(this, typeof(ProceedPayment));
                intent.PutExtra("Orderid", orderid);
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
            else if (selectoption == 3)
            {
                // A count is accepted only when it is non-empty, not "0", at most Actualperson and
                // at least splitperson. With Actualperson 4 and splitperson 2, "5" and "1" are
                // refused and "3" goes on.
                if (txtperson.Text.Length > 0 && txtperson.Text != "0")
                {
                    if (Common.ConvertToInt(txtperson.Text) > Actualperson)
                    {
                        AlertDialog("Split Person", "Cant split person not more then actual person", "Ok");
                    }
                    else if (Common.ConvertToInt(txtperson.Text) < splitperson)
                    {
                        AlertDialog("Split Person", "please enter greater then  or equal to actual person", "Ok");
                    }
                    else
                    {
                        // The split is saved before the bill that shows it opens.
                        await setsplititem();
                        // ItemwiseBill gets the order id under the same Orderid key this screen
                        // read.
                        var intent = new Intent(this, typeof(ItemwiseBill));
                        intent.PutExtra("Orderid", orderid);
                        StartActivity(intent);
                        OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
                    }
                }
                else
                {
                    AlertDialog("Number of person", "please enter no of person", "Ok");
                }
            }
            else if (selectoption == 4)
            {
                // Same checks as option 3, but followed by setsplitperson and PersonwiseBill.
                if (txtperson.Text.Length > 0 && txtperson.Text != "0")
                {
                    if (Common.ConvertToInt(txtperson.Text) > Actualperson)
                    {
                        AlertDialog("Split Person", "Cant split person not more then actual person", "Ok");
                    }
                    else if (Common.ConvertToInt(txtperson.Text) < splitperson)
                    {
                        AlertDialog("Split Person", "please enter greater then  or equal to actual person", "Ok");
                    }
                    else
                    {
                        // Awaited so the count is sent before PersonwiseBill opens. Failures are
                        // caught inside setsplitperson, so the screen opens even when the request
                        // fails.
                        await setsplitperson();
                        var intent = new Intent(this, typeof(PersonwiseBill));
                        intent.PutExtra("Orderid", orderid);
                        StartActivity(intent);
                        OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
                    }
                }
                else
                {
                    AlertDialog("Number of person", "please enter no of person", "Ok");
                }
            }
            else
            {
                // Reached for 0 and for 2, so choosing split without a mode still asks for an
                // option.
                AlertDialog("Split Bill", "please select atleast one option for payment", "Ok");
            }
        }

        public override void OnBackPressed()
        {
          
                // base.OnBackPressed is not called, so Back always opens OrderHistory and Payment
                // is not finished.
                Intent i2 = new Intent(this, typeof(OrderHistory));
                StartActivity(i2);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
        }

        private void AlertDialog(string maintitle,string message,string btntext)
        {
            // Every message on this screen goes through this helper. It builds a themed, centered
            // dialog with one button.
            AlertDialog.Builder alert = new AlertDialog.Builder(this,Resource.Style.MyMaterialTheme_Base);
            AlertDialog alertDialog1 = alert.Create();
            alertDialog1.Window.SetGravity(GravityFlags.Center);
            alertDialog1.SetMessage(message);
            alertDialog1.SetTitle(maintitle);
            alertDialog1.SetButton(btntext, handllerNotingButton);
            alertDialog1.Show();
        }

        private void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            var dialog = sender as AlertDialog;

            Button resultButton = dialog.GetButton((int)e.Which);
        }

        private void Imgsplitbillperdis_Click(object sender, EventArgs e)
        {
            // Unchecks the previous choice and checks this one. It also forces the top pair to
            // show split, so picking a mode implies the split option.
            RadioButton current = (RadioButton)sender;

            if (selected != null)
            {
                selected.Checked = false;
            }
            current.Checked = true;
            selected = current;
            RadioButton Imgtotalbill = FindViewById<RadioButton>(Resource.Id.Imgtotalbill);
            RadioButton Imgtotalbillsplit = FindViewById<RadioButton>(Resource.Id.Imgtotalbillsplit);
            Imgtotalbill.Checked = false;
            Imgtotalbillsplit.Checked = true;
            String get = ((RadioButton)sender).Tag.ToString();
            // Tag "1" sets option 3 and asks paymentOption with payment_method 2. Tag "2" sets
            // option 4 with payment_method 3.
            if (get == "1")
            {
                selectoption = 3;
                 // Not awaited, so the bounds and the person box fill in later. A Continue tapped
                 // before the reply arrives is checked against the previous bounds.
                 bindsplitperson(orderid,"2");
            }
            else
            {
                selectoption = 4;
                bindsplitperson(orderid, "3");
            }
        }

        private void Imgtotalbill_Click(object sender, EventArgs e)
        {
            // All three split panels are hidden first and shown again only for the split choice,
            // so choosing the whole bill collapses them.
            FrameLayout FLayoutsplitperson = FindViewById<FrameLayout>(Resource.Id.FLayoutsplitperson);
            FrameLayout FLayoutSplitbillperdis = FindViewById<FrameLayout>(Resource.Id.FLayoutSplitbillperdis);
            FrameLayout FLayoutsplitperitem = FindViewById<FrameLayout>(Resource.Id.FLayoutsplitperitem);
            FLayoutsplitperson.Visibility = ViewStates.Gone;
            FLayoutSplitbillperdis.Visibility = ViewStates.Gone;
            FLayoutsplitperitem.Visibility = ViewStates.Gone;

            String get = ((RadioButton)sender).Tag.ToString();
            RadioButton current = (RadioButton)sender;

            // Unchecking the previous selection also clears a chosen split mode. After switching
            // between whole and split, the mode has to be picked again.
            if (selected != null)
            {
                selected.Checked = false;
            }
            RadioButton Imgtotalbill = FindViewById<RadioButton>(Resource.Id.Imgtotalbill);
            RadioButton Imgtotalbillsplit = FindViewById<RadioButton>(Resource.Id.Imgtotalbillsplit);

            current.Checked = true;
            // The top radio just clicked becomes selected. A later split-mode click unchecks it
            // and then checks Imgtotalbillsplit again by id.
            selected = current;
            if (get=="1")
            {
                Imgtotalbill.Checked = true;
                Imgtotalbillsplit.Checked = false;
                selectoption = 1;
            }
            else if (get=="2")
            {
                Imgtotalbill.Checked = false;
                Imgtotalbillsplit.Checked = true;
                FLayoutsplitperson.Visibility = ViewStates.Visible;
                FLayoutSplitbillperdis.Visibility = ViewStates.Visible;
                FLayoutsplitperitem.Visibility = ViewStates.Visible;
                EditText txtperson = FindViewById<EditText>(Resource.Id.txtperson);
                // Clearing the box means a new split needs a count from paymentOption or from the
                // user before Continue accepts it.
                txtperson.Text = "";
                selectoption = 2;
            }
        }
        /// <summary>
        /// Returns a Task so Btncontinue_Click can await it. It sends the box text as split_person
        /// to proceedPerson.
        /// </summary>
        public async Task setsplitperson()
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    // The inner try hides the progress view on any request or parse failure. The
                    // outer one catches failures while finding or showing the views and does
                    // nothing else.
                    LinearLayout progreesview = FindViewById<LinearLayout>(Resource.Id.progressview);
                    EditText txtperson = FindViewById<EditText>(Resource.Id.txtperson);

                    progreesview.Visibility = ViewStates.Visible;
                    try
                    {
                        string url = Common.getServiceURL()+"proceedPerson.php?order_id=" + orderid+ "&split_person=" + txtperson.Text;


                        HttpClient hc = new HttpClient();
                        string content = string.Empty;

                        content = await hc.GetStringAsync(url);
                        String result1 = content;

                        String result = "[" + result1 + "]";
                        JArray resutls = JArray.Parse(result);


                        // The reply is read as a nested array, as with call_waiter: [0][0] is its
                        // first object, which must carry getProceedPersonStatus.
                        JArray checkLogin = (JArray)resutls[0][0]["getProceedPersonStatus"];

                        if (checkLogin.Count > 0)
                        {
                            bool success = checkLogin[0]["status"].ToString() == "1" ? true : false;
                        }
                        progreesview.Visibility = ViewStates.Gone;
                    }
                    catch (Exception ex)
                    {
                        progreesview.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception es)
                {

                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        /// <summary>
        /// Works like setsplitperson but sends to proceedItem and reads getProceedItemStatus. It
        /// also returns a Task so Continue can await it.
        /// </summary>
        public async Task setsplititem()
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    LinearLayout progreesview = FindViewById<LinearLayout>(Resource.Id.progressview);
                    EditText txtperson = FindViewById<EditText>(Resource.Id.txtperson);

                    progreesview.Visibility = ViewStates.Visible;
                    try
                    {
                        string url =Common.getServiceURL()+ "proceedItem.php?order_id=" + orderid + "&split_person=" + txtperson.Text;


                        HttpClient hc = new HttpClient();
                        string content = string.Empty;

                        content = await hc.GetStringAsync(url);
                        String result1 = content;

                        String result = "[" + result1 + "]";
                        JArray resutls = JArray.Parse(result);


                        JArray checkLogin = (JArray)resutls[0][0]["getProceedItemStatus"];

                        if (checkLogin.Count > 0)
                        {
                            bool success = checkLogin[0]["status"].ToString() == "1" ? true : false;
                        }
                        progreesview.Visibility = ViewStates.Gone;
                    }
                    catch (Exception ex)
                    {
                        progreesview.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception es)
                {

                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        /// <summary>
        /// async void, so callers go on without waiting. The orderid parameter hides the field of
        /// the same name.
        /// </summary>
        public async void bindsplitperson(string orderid,string Type)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    LinearLayout progreesview = FindViewById<LinearLayout>(Resource.Id.progressview);
                    EditText txtperson = FindViewById<EditText>(Resource.Id.txtperson);

                    progreesview.Visibility = ViewStates.Visible;
                    try
                    {
                        // Type is sent as payment_method. The split radios pass only "2" or "3".
                        string url = Common.getServiceURL()+"paymentOption.php?order_id=" + orderid + "&payment_method="+Type;


                        HttpClient hc = new HttpClient();
                        string content = string.Empty;

                        content = await hc.GetStringAsync(url);
                        String result1 = content;

                        String result = "[" + result1 + "]";
                        JArray resutls = JArray.Parse(result);
                         
                        
                        JArray checkLogin = (JArray)resutls[0][0]["getPaymentstatus"];

                        if (checkLogin.Count > 0)
                        {
                            // When no split count is stored yet (zero or less), the box shows
                            // number_of_person; otherwise it shows split_bill_people. Both cases
                            // set the same bounds. With 4 and 0 the box shows 4, so counts 0 to 4
                            // pass the range checks; with 4 and 2 it shows 2 and counts 2 to 4
                            // pass.
                            if (Common.ConvertToInt(checkLogin[0]["split_bill_people"].ToString()) <= 0)
                            {
                                txtperson.Text = checkLogin[0]["number_of_person"].ToString();
                                Actualperson = Common.ConvertToInt(checkLogin[0]["number_of_person"].ToString());
                                splitperson = Common.ConvertToInt(checkLogin[0]["split_bill_people"].ToString());
                            }
                            else
                            {
                                txtperson.Text = checkLogin[0]["split_bill_people"].ToString();
                                Actualperson = Common.ConvertToInt(checkLogin[0]["number_of_person"].ToString());
                                splitperson = Common.ConvertToInt(checkLogin[0]["split_bill_people"].ToString());
                            }
                            
                        }
                        progreesview.Visibility = ViewStates.Gone;
                    }
                    catch (Exception ex)
                    {
                        progreesview.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception es)
                {

                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        /// <summary>
        /// Fills the item list, tax list, total and subtotal from one reviewOrder reply. It is
        /// called once from OnCreate without await.
        /// </summary>
        public async void bindpaymentdetails(string orderid)
        {
            if (Common.isNetworkAvailable(this))
            {
                try
                {
                    LinearLayout progreesview = FindViewById<LinearLayout>(Resource.Id.progressview);

                    TextView lblordertotal = FindViewById<TextView>(Resource.Id.lblordertotal);
                    ListView lvsideorder = FindViewById<ListView>(Resource.Id.lvsideorder);
                    ListView lvordertax = FindViewById<ListView>(Resource.Id.lvordertax);
                    TextView lblsubtotal = FindViewById<TextView>(Resource.Id.lblsubtotal);
                    TextView lblsubtotal1 = FindViewById<TextView>(Resource.Id.lblsubtotal1);
                    TextView lblordertotal1 = FindViewById<TextView>(Resource.Id.lblordertotal1);

                    progreesview.Visibility = ViewStates.Visible;
                    try
                    {
                        string url = Common.getServiceURL()+"reviewOrder.php?order_id=" + orderid;


                        HttpClient hc = new HttpClient();
                        string content = string.Empty;

                        content = await hc.GetStringAsync(url);
                        String result1 = content;

                        String result = "[" + result1 + "]";
                        JArray resutls = JArray.Parse(result);

                        
                        // Unlike the [0][0] replies, this one is an object: First returns it, and
                        // getReviewOrder must be an array whose first entry holds bill_detail.
                        JArray checkLogin = (JArray)resutls.First["getReviewOrder"];
                        // This assigns the parameter, which hides the field, so the field keeps
                        // the value from the Intent.
                        orderid = checkLogin[0]["bill_detail"]["order_id"].ToString();
                        JArray orders = (JArray)checkLogin[0]["bill_detail"]["order_item_detail"];
                        mitems_orderhistory = new List<StructureOrderHistory>();
                        // With no items, the adapter and list height are left as they were.
                        if (orders.Count > 0)
                        {
                            for (int j = 0; j < orders.Count; j++)
                            {
                                // Each item is parsed in its own try, so an item with a missing
                                // key is left out and the others still show.
                                try
                                {
                                    mitems_orderhistory.Add(new StructureOrderHistory
                                    {
                                        orderitemid = Common.ConvertToInt(orders[j]["order_item_id"].ToString()),
                                        orderitemname = orders[j]["order_item_name"].ToString(),
                                        orderitemprice = orders[j]["order_item_price"].ToString(),
                                        qty = orders[j]["qty"].ToString(),
                                        createdate = orders[j]["created_date"].ToString(),
                                        grosstotal = orders[j]["gross_total"].ToString(),
                                        itemstatus = orders[j]["item_status"].ToString()
                                    });

                                }
                                catch (Exception ex)
                                {

                                }
                            }

                            lvsideorder.Adapter = ap_orderhistory = new adppaymentitem(this, mitems_orderhistory);
                            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                            // The list gets a fixed height of 40 units per row, scaled by display
                            // density. For example, 3 items give 120, which is 240 pixels at
                            // density 2.0.
                            layoutParams.Height = ConvertPixelsToDp(40 * mitems_orderhistory.Count);
                            lvsideorder.LayoutParameters = layoutParams;
                        }
                        JArray orders1 = (JArray)checkLogin[0]["bill_detail"]["tax_detail"];
                        mitems_ordertax = new List<StructureTaxOrder>();
                        if (orders1.Count > 0)
                        {
                            for (int j = 0; j < orders1.Count; j++)
                            {
                                try
                                {
                                    mitems_ordertax.Add(new StructureTaxOrder
                                    {
                                        taxname = orders1[j]["tax_name"].ToString(),
                                        taxamount = orders1[j]["tax_amount"].ToString()
                                    });

                                }
                                catch (Exception ex)
                                {

                                }
                            }

                            lvordertax.Adapter = ap_ordertax = new adpordertax(this, mitems_ordertax);
                            LinearLayout.LayoutParams layoutParams1 = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                            // Tax rows get 30 units each. For example, 2 taxes give 60, which is
                            // 90 pixels at density 1.5.
                            layoutParams1.Height = ConvertPixelsToDp(30 * mitems_ordertax.Count);
                            lvordertax.LayoutParameters = layoutParams1;
                        }

                        // Only the first entry of total and of subtotal is shown. Each label is
                        // filled only when its array has an entry.
                        JArray arraytotal = (JArray)checkLogin[0]["bill_detail"]["total"];
                        if (arraytotal.Count > 0)
                        {
                            lblordertotal1.Text = "Total";
                            lblordertotal.Text = arraytotal[0]["total"].ToString();
                        }
                        JArray arraysubtotal = (JArray)checkLogin[0]["bill_detail"]["subtotal"];
                        if (arraysubtotal.Count > 0)
                        {
                            lblsubtotal1.Text = "Sub Total";
                            lblsubtotal.Text = arraysubtotal[0]["subtotal"].ToString();
                        }
                        progreesview.Visibility = ViewStates.Gone;
                    }
                    catch (Exception ex)
                    {
                        // A missing key anywhere above jumps here. Parts already filled stay on
                        // screen and the rest stay empty.
                        progreesview.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception es)
                {

                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }
        int ConvertPixelsToDp(float pixelValue)
        {
            // Multiplies by display density and truncates toward zero. For example, 90 at density
            // 1.333 gives 119.97, which returns 119.
            int dp = (int)((pixelValue) * Resources.DisplayMetrics.Density);
            return dp;
        }
    }
}
