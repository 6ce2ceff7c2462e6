/*
 * Shows a grid of menu items matching a search term, fetched from the service's search.php for the
 * session's branch, and lets the user narrow the result by food type through a filter dialog.
 * OnCreate stores the term and session values in static fields, then starts getsearchresult, which
 * fills mitems for the grid and mitems_foodtype for the filter from one response. Saving the
 * filter copies adpfilterfoodtype.strfoodid into foodtypeiDS and searches again. Tapping a result
 * stores its menu id in the session and opens ItemDetails. Searching and the waiter button both
 * await Common.getcheckorder first and open QRscan when it returns zero or less.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Preferences;
using Android.Text;
using Android.Text.Method;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Java.IO;
using Environment = Android.OS.Environment;
using Uri = Android.Net.Uri;
using List = System.Collections.Generic.List<string>;
using Object = System.Object;

namespace LanmeMex
{
    [Activity(Label = "Searchpage", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Searchpage : Activity
    {
        /// <summary>
        /// Items from the latest search. A new list replaces it on every parsed response, and the
        /// same list is handed to the grid adapter.
        /// </summary>
        private List<STRMainMenuSubCategory> mitems;
        /// <summary>
        /// Static, so it is shared by all Searchpage instances and recreated by each OnCreate.
        /// getsearchresult shows it, and each of that method's four outcomes dismisses it.
        /// </summary>
        public static ProgressDialog progress;
        private adpmainmenusubcategory ap;
        /// <summary>
        /// Static, so a term set by an earlier search page survives into the next one when the
        /// intent carries none.
        /// </summary>
        public static string strsearch = "";
        public static string branchid = "";
        public static string tableid="";
        AlertDialog builder;
        AlertDialog builderFilter;
		private adpfilterfoodtype ap_foodtype;
		/// <summary>
		/// Food types from the latest response. The filter dialog's adapter receives this list when
		/// the dialog is first built.
		/// </summary>
		private List<Structurefoodtype> mitems_foodtype;
		public int foodtypeID;
		public int temp_food_id;
        View Viewfilter;
		/// <summary>
		/// Sent as the type parameter. It starts empty, so the first search goes out with an empty
		/// type value.
		/// </summary>
		public string foodtypeiDS="";


		protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Searchpage);
            
            progress = new ProgressDialog(this);

            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);

            // Not cancelable, so the spinner stays up until getsearchresult dismisses it.
            progress.SetCancelable(false);
            progress.SetMessage("Please wait...");

           
            // GetStringExtra returns null when the intent has no "Search" extra, and ToString on
            // null throws. The empty catch then leaves strsearch as it was, which is "" only for
            // the first page in the process.
            try
            {
                strsearch = Intent.GetStringExtra("Search").ToString();

            }
            catch (Exception e)
            {
            }

            
            branchid = Common.getsession("branchid").ToString();
            tableid = Common.getsession("tableid").ToString();

			ImageView imgbrand = FindViewById<ImageView>(Resource.Id.imgbrand);
			Koush.UrlImageViewHelper.SetUrlDrawable(imgbrand, Common.getsession("sublogo"));
			// getsearchresult is async void, so this call returns at its first await and the label
			// below is set before any results arrive.
			getsearchresult(strsearch, branchid, foodtypeiDS);

            TextView txtspecaillabelview = FindViewById<TextView>(Resource.Id.txtspecaillabelview);
            // With strsearch "taco" this reads: Search result for '' taco '', with two single
            // quotes on each side.
            txtspecaillabelview.Text = "Search result for '' " + strsearch + " ''";

            ImageView IGback = FindViewById<ImageView>(Resource.Id.Igback);
			IGback.Click += igback_Click;

            ImageView Imgwaiter = FindViewById<ImageView>(Resource.Id.Imgwaiter);
			Imgwaiter.Click += imgwaiter_Click;

			Button btnfilter = FindViewById<Button>(Resource.Id.Btnfilter);
			btnfilter.Click += Btnfilter_Click;

		}

		/// <summary>
		/// createmedspopup sets builderFilter when it is null, so this check passes once the popup
		/// exists. foodtypeID is reset to 0 each time the button opens the popup.
		/// </summary>
		private void Btnfilter_Click(object sender, EventArgs e)
		{
			
			createmedspopup();
			if (builderFilter != null)
			{
				foodtypeID = 0;
			}


		}

		/// <summary>
		/// Builds the dialog, list and button handlers only on the first call, and later calls just
		/// show the same dialog again. The handlers are therefore attached once, and the adapter
		/// keeps the list it received at that moment.
		/// </summary>
		private void createmedspopup()
		{
			
			temp_food_id = 0;
			
			if (builderFilter == null)
			{
				Viewfilter = LayoutInflater.Inflate(Resource.Layout.Filter, null);
				builderFilter = new AlertDialog.Builder(this).Create();
				builderFilter.SetView(Viewfilter);
				builderFilter.SetCanceledOnTouchOutside(false);
				builderFilter.Show();
				// The shared selection string is cleared only when the dialog is built, not on
				// each reopening, so an earlier selection carries into later openings.
				adpfilterfoodtype.strfoodid = "";
				

				ListView lsCategorylist = Viewfilter.FindViewById<ListView>(Resource.Id.lsfilter);
				lsCategorylist.Adapter = ap_foodtype = new adpfilterfoodtype(this, mitems_foodtype);

				ImageView imgsave = Viewfilter.FindViewById<ImageView>(Resource.Id.imgsave);
				imgsave.Click += Imgsave_Click;

				ImageView imgcancel = Viewfilter.FindViewById<ImageView>(Resource.Id.imgcancel);
				imgcancel.Click += Imgcancel_Click;
			}
			else
			{
				builderFilter.Show();
			}
		}

		/// <summary>
		/// Hide keeps the dialog and its view for the next createmedspopup call. Nothing is sent
		/// and foodtypeiDS is unchanged.
		/// </summary>
		private void Imgcancel_Click(object sender, EventArgs e)
		{
			builderFilter.Hide();
		}
		/// <summary>
		/// The selection reaches this page through the static adpfilterfoodtype.strfoodid, not
		/// through the adapter instance. The new search reuses the current term and branch.
		/// </summary>
		private async void Imgsave_Click(object sender, EventArgs e)
		{
				foodtypeiDS = adpfilterfoodtype.strfoodid;
				getsearchresult(strsearch, branchid, foodtypeiDS);
				builderFilter.Hide();

		}

		/// <summary>
		/// Starts MainMenu with the slide animation instead of finishing this page.
		/// </summary>
		private void igback_Click(object sender, EventArgs e)
        {
            Intent Foodcart = new Intent(this, typeof(MainMenu));
            StartActivity(Foodcart);
            OverridePendingTransition(Resource.Animation.slideinright, Resource.Animation.slideinleft);
        }

        /// <summary>
        /// Uses the same getcheckorder gate as getsearchresult. With an order and a connection, the
        /// confirmation dialog appears before the request is sent, so a failing request shows the
        /// connectivity dialog after it.
        /// </summary>
        private async void imgwaiter_Click(object sender, EventArgs e)
        {
            Task<int> task1 = Common.getcheckorder();
            int checkorder = await task1;
            if (checkorder > 0)
            {
                bool isConnected = Common.isNetworkAvailable(this);
                if (isConnected == true)
                {
                    AlertDialog("Waiter Request", "Please wait waiter request sent", "Ok");
                    try
                    {
                        string apiurlwaiter = Common.getServiceURL() + "call_waiter.php?table_id=" + tableid;
                        var client = new HttpClient();
                        String Responsewaiterrequest = await client.GetStringAsync(apiurlwaiter);
                        string dataresponsewaiter = Responsewaiterrequest;
                        // Wrapping the body in brackets makes it parse as a JArray whose [0] is
                        // the response itself. That response must be an array whose first element
                        // holds getCallWaiter.
                        string jsonString2 = "[" + dataresponsewaiter + "]";
                        JArray jArrayuserlogin = JArray.Parse(jsonString2);
                        JArray jArraygetUserLogin = (JArray)jArrayuserlogin[0][0]["getCallWaiter"];
                        if (jArraygetUserLogin.Count > 0)
                        {
                            int Statuscode = Common.ConvertToInt(jArraygetUserLogin[0]["status"].ToString());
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
                Intent Foodcart = new Intent(this, typeof(QRscan));
                StartActivity(Foodcart);
                OverridePendingTransition(Resource.Animation.slideinright, Resource.Animation.slideinleft);
            }
        }
        /// <summary>
        /// Does not call the base method, so Back never finishes this activity. Instead it opens
        /// MainMenu the same way igback_Click does.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent Foodcart = new Intent(this, typeof(MainMenu));
            StartActivity(Foodcart);
            OverridePendingTransition(Resource.Animation.slideinright, Resource.Animation.slideinleft);
        }

        /// <summary>
        /// Calls in this class that pass three strings resolve to this helper, even though its name
        /// matches the AlertDialog type that the body still uses as a type.
        /// </summary>
        void AlertDialog(string maintitle, string message, string btntext)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this, Resource.Style.MyAlertDialogStyleSingleStyle);
            AlertDialog alertDialog = alert.Create();
            alertDialog.Window.SetGravity(GravityFlags.Center);
            alertDialog.SetMessage(message);
            alertDialog.SetTitle(maintitle);
            alertDialog.SetButton(btntext, handllerNotingButton);
            alertDialog.Show();
        }

        /// <summary>
        /// Only looks up the clicked button. Closing the dialog is left to the standard AlertDialog
        /// button behaviour.
        /// </summary>
        private void handllerNotingButton(System.Object sender, DialogClickEventArgs e)
        {
            AlertDialog alert = sender as AlertDialog;
            Button b = alert.GetButton(e.Which);

        }
        /// <summary>
        /// The parameters shadow the static branchid field. Every shown caller passes that field
        /// in, so the two hold the same value.
        /// </summary>
        public async void getsearchresult(string search, string branchid,string foodtypeid)
        {
            progress.Show();
            Task<int> task1 = Common.getcheckorder();
            int checkorder = await task1;
            if (checkorder > 0)
            {
                bool isConnected = Common.isNetworkAvailable(this);
                if (isConnected == true)
                {
                    try
                    {
                        // The search text is escaped, so spaces and "&" stay part of it; the type ids
                        // go in as they are.
                        string apiurlmenus = Common.getServiceURL() + "search.php?branch_id=" + branchid + "&search_text=" + System.Uri.EscapeDataString(search) + "&type="+ foodtypeid;
                        var client = new HttpClient();
                        String Response1menus = await client.GetStringAsync(apiurlmenus);
                        string dataresponsemenu = Response1menus;
                        // Bracket wrapping turns the object response into a one-element array, and
                        // First is that object. Its getSearchItemList array holds, at index 0, a
                        // Search_result with the search_item and food_type arrays. A missing key
                        // or a different shape throws and ends in the connectivity dialog.
                        string jsonString2 = "[" + dataresponsemenu + "]";
                        JArray jArrrayMenuitem = JArray.Parse(jsonString2);
                        JArray jArraymenuitem = (JArray)(((JObject)jArrrayMenuitem.First)["getSearchItemList"]);
                        JArray jArraygetmenuitem = (JArray)jArraymenuitem[0]["Search_result"]["search_item"];
                        JArray jArraygetfoodtype = (JArray)jArraymenuitem[0]["Search_result"]["food_type"];


                        // Both lists are new on each call, so a later search replaces earlier
                        // results rather than appending to them.
                        mitems = new List<STRMainMenuSubCategory>();
                        mitems_foodtype = new List<Structurefoodtype>();
                        if (jArraygetmenuitem.Count > 0)
                        {
                            for (int i = 0; i < jArraygetmenuitem.Count; i++)
                            {
                                mitems.Add(new STRMainMenuSubCategory
                                {
                                    menu_id = Common.ConvertToInt(jArraygetmenuitem[i]["menu_id"].ToString()),
                                    menu_name = jArraygetmenuitem[i]["menu_name"].ToString(),
                                    menu_description = "",
                                    menu_image = jArraygetmenuitem[i]["menu_image"].ToString(),
                                    price = jArraygetmenuitem[i]["price"].ToString(),
                                    food_type = Common.ConvertToInt(jArraygetmenuitem[i]["food_type"].ToString()),
                                    supplement_group_id = Common.ConvertToInt(jArraygetmenuitem[i]["supplement_group_id"].ToString()),
                                    side_orders = Common.ConvertToInt(jArraygetmenuitem[i]["side_order"].ToString()),
                                    set_side_order = Common.ConvertToInt(jArraygetmenuitem[i]["set_side_order"].ToString()),
                                });
                            }
                        }


						if (jArraygetfoodtype.Count > 0)
						{
							for (int i = 0; i < jArraygetfoodtype.Count; i++)
							{
								mitems_foodtype.Add(new Structurefoodtype
								{
									food_type_id = Common.ConvertToInt(jArraygetfoodtype[i]["food_type_id"].ToString()),
									food_type_name = jArraygetfoodtype[i]["food_type_name"].ToString(),
								});
							}
						}



						// Both branches bind the same way, so an empty result still installs an
						// empty adapter and clears the previous grid.
						GridView lsmenu = FindViewById<GridView>(Resource.Id.lsmenu);
						if (mitems.Count > 0)
						{
							lsmenu.Adapter = ap = new adpmainmenusubcategory(this, mitems);
						}
						else {
							lsmenu.Adapter = ap = new adpmainmenusubcategory(this, mitems);
						}
						// Removing before adding keeps exactly one handler on the grid, because
						// every filter save runs this method again on the same view.
						lsmenu.ItemClick -= lsCategoryitem_ItemClick;
						lsmenu.ItemClick += lsCategoryitem_ItemClick;
                        progress.Dismiss();
                    }
                    catch (Exception e)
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
            }
            else
            {
                progress.Dismiss();
                Intent Foodcart = new Intent(this, typeof(QRscan));
                StartActivity(Foodcart);
                OverridePendingTransition(Resource.Animation.slideinright, Resource.Animation.slideinleft);
            }
        }

        /// <summary>
        /// ap[e.Position] reads the item behind the tapped cell from the current adapter. The id
        /// reaches ItemDetails through the session key menuID, while the intent itself carries only
        /// backId "2".
        /// </summary>
        private void lsCategoryitem_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            int menuID = Common.ConvertToInt(ap[e.Position].menu_id);
            Intent ItemDetails = new Intent(this, typeof(ItemDetails));
            Common.setsession("menuID", menuID.ToString());
            ItemDetails.PutExtra("backId", "2");
            StartActivity(ItemDetails);
            OverridePendingTransition(Resource.Animation.slideinright, Resource.Animation.slideinleft);
        }

      
    }
}
