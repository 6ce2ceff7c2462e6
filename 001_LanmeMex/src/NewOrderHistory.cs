/*
 * Shows the signed-in user's order history. OnCreate builds a non-cancelable spinner dialog and
 * calls bindorderHistory. That method fetches the history for the session's user id, parses the
 * JSON reply into rows and binds them to a ListView. Tapping a row stores that order's id in the
 * session and opens OrderHistoryDetail. Network and parse failures are swallowed, leaving the list
 * empty or partial.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace LanmeMex
{
    [Activity(Label = "NewOrderHistory", Theme = "@style/MyTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class NewOrderHistory : Activity
    {
        public static Android.Content.Context ct;
        public static string tableid = "";
        public static ProgressDialog progress;
        private List<StructurenewOrderHistory> mitems_orderhistory;
        private adpnewORDERHISTORY ap_orderhistory;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.NewOrderHistory);
            progress = new ProgressDialog(this);
            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetCancelable(false);
            progress.SetMessage("Please wait...");
            bindorderHistory(tableid);
        }
        private int ConvertPixelsToDp(float pixelValue)
        {
            // Multiplies the value by the screen density and truncates it; for example, 120 at
            // density 2.0 gives 240.
            var dp = (int)((pixelValue) * Resources.DisplayMetrics.Density);
            return dp;
        }
        public async void bindorderHistory(string tableid)
        {
            // With no network, nothing is requested and the list stays blank without any message.
            if (Common.isNetworkAvailable(this))
            {
                ListView lvsideorder = FindViewById<ListView>(Resource.Id.lvsideorder);
                try
                {
                    string url = Common.getServiceURL() + "user_order_history.php?user_id=" + Common.ConvertToInt(Common.getsession("userid")) + "";
                    HttpClient client = new HttpClient();
                    string result = await client.GetStringAsync(url);
                    String strson = result;
                    // The reply is wrapped in brackets so that a single JSON object parses as a
                    // one-element array. If getUserOrderDetail is missing or is not an array, the
                    // cast fails and the outer catch leaves the list empty.
                    JArray a = JArray.Parse("[" + strson + "]");
                    var aaaaaaaa = (JArray)a.First["getUserOrderDetail"];
                    mitems_orderhistory = new List<StructurenewOrderHistory>();
                    if (aaaaaaaa.Count > 0)
                    {
                        for (int cc = 0; cc < aaaaaaaa.Count; cc++)
                        {
                            try
                            {
                                // A missing key makes the indexer return null, so ToString throws
                                // and the inner catch skips only that row.
                                mitems_orderhistory.Add(new StructurenewOrderHistory { orderitemid = Common.ConvertToInt(aaaaaaaa[cc]["order_id"].ToString()), restaurantname = aaaaaaaa[cc]["restaurant_name"].ToString(), branchname = aaaaaaaa[cc]["branch_name"].ToString(), ordertotal = aaaaaaaa[cc]["order_total"].ToString(), subtotal = aaaaaaaa[cc]["sub_total"].ToString(), tax = aaaaaaaa[cc]["tax"].ToString(), Tips = aaaaaaaa[cc]["tips"].ToString(), ordercreatedate = aaaaaaaa[cc]["order_create_date"].ToString() });
                                // The adapter is rebuilt after each row is added, so rows parsed
                                // so far are shown even if a later row fails.
                                lvsideorder.Adapter = ap_orderhistory = new adpnewORDERHISTORY(this, mitems_orderhistory);
                                var param = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                                // The list height is 40 per row, scaled by density; for example, 3
                                // rows at density 2.0 give 240.
                                param.Height = ConvertPixelsToDp(40 * mitems_orderhistory.Count);
                                lvsideorder.LayoutParameters = param;
                                // The handler is removed before it is added because this runs once
                                // per row, which keeps exactly one subscription.
                                lvsideorder.ItemClick -= Lvsideorder_ItemClick;
                                lvsideorder.ItemClick += Lvsideorder_ItemClick;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        private void Lvsideorder_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes the current adapter, so it matches the row that was tapped.
            var ItemID = Common.ConvertToString(ap_orderhistory[e.Position].orderitemid);
            Android.Content.Intent h = new Android.Content.Intent(this, typeof(OrderHistoryDetail));
            Common.setsession("OrderItemID", ItemID);
            StartActivity(h);
            OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }
    }
}
