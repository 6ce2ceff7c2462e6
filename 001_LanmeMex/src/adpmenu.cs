/*
 * Binds the category rows of the menu drawer and, from row 0, builds the category tree shown in
 * the activity's treer layout. Row 0 alone shows the catlist header, whose image toggles the left
 * drawer through T_Click and keeps the overlay's visibility in step with the drawer. The tree
 * comes from data(), which downloads JSON for MainMenu.branchid and turns each category into a
 * TreeNode. getchilds adds the sub-categories depth first. treerequested links the two steps, so
 * the tree is fetched and added once unless a fetch fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Net;
using Android.Views;
using System.Net.Http;
using Android.Support.V4.Widget;
using Koush;
using Com.Unnamed.B.Atv.Model;
using Com.Unnamed.B.Atv.View;

namespace LanmeMex
{
    public class adpmenu : BaseAdapter<structurecat>
    {
        Activity context;
        private List<structurecat> list;
        public static string strfoodid = "";
        public static string name = "";
        private View view;
        /// <summary>
        /// Set when row 0 asks for the category tree, so a row bound again sends no second request
        /// and adds no second tree; a failed request clears it for the next bind to try again.
        /// </summary>
        bool treerequested;

        public adpmenu(Activity _context, List<structurecat> _list)
        {
            context = _context;
            list = _list;
        }

        public override int Count
        {
            get
            {
                return list.Count;
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override structurecat this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position,
            View convertView, ViewGroup parent)
        {
            view = convertView;
            if(view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.adpmenuhome,parent,false);
            }

            var mitems = this[position];

            LinearLayout catlist = view.FindViewById<LinearLayout>(Resource.Id.catlist);

            // Only row 0 shows the catlist section and every other row hides it, so a recycled
            // row-0 view loses the section when it is bound to another position.
            if (position == 0)
            {
                catlist.Visibility = ViewStates.Visible;
                ImageView imgcls = view.FindViewById<ImageView>(Resource.Id.imgcls);
                imgcls.Tag = mitems.Id.ToString();
                // Removed before it is added, so a repeatedly bound view keeps one T_Click.
                imgcls.Click -= T_Click;
                imgcls.Click += T_Click;
                // Only the first bind of row 0 fetches the tree and adds it to the treer layout.
                if (!treerequested)
                {
                    treerequested = true;
                    data();
                }

            }
            else
            {
                catlist.Visibility = ViewStates.Gone;
            }

            TextView txttreev = view.FindViewById<TextView>(Resource.Id.txttreev);
            txttreev.Text = (mitems.Name).ToString();

            return view;
        }

        /// <summary>
        /// async void: GetView starts it and returns at once, and every failure is caught here
        /// because no caller can await it.
        /// </summary>
        public async void  data()
        {
            try
            {
                string url = Common.getServiceURL() + "category_tree.php?branch_id=" + MainMenu.branchid;
                using HttpClient client = new HttpClient();
                string content = await client.GetStringAsync(url);
                var apimenu = content;
                // The response is an array whose first element holds getCategoryTree, which is
                // itself JSON text and is parsed again. Each entry there has category_name, level,
                // category_id and a sub array of children in the same shape.
                Newtonsoft.Json.Linq.JArray arrrecord = Newtonsoft.Json.Linq.JArray.Parse(apimenu);
                var arrrecord1 = Newtonsoft.Json.Linq.JArray.Parse(arrrecord[0]["getCategoryTree"].ToString());

                TreeNode root = TreeNode.InvokeRoot();
                for (int i = 0; i < arrrecord1.Count; i++)
                {
                    int level = 1;
                    string strattedname = arrrecord1[i]["category_name"].ToString();
                    Newtonsoft.Json.Linq.JArray arr2sublist = Newtonsoft.Json.Linq.JArray.Parse(arrrecord1[i]["sub"].ToString());
                    int lvl = int.Parse(arrrecord1[i]["level"].ToString());
                    int categoryId = int.Parse(arrrecord1[i]["category_id"].ToString());

                    // The fourth MyHolder argument is 1 for a category with an empty sub array and
                    // 0 otherwise, so the holder can tell leaves from branches.
                    TreeNode firstNode = new TreeNode(strattedname).SetViewHolder(new MyHolder(context, strattedname, lvl, arr2sublist.Count == 0 ? 1 : 0,categoryId));


                    getchilds(arr2sublist, firstNode);


                    root.AddChildren(firstNode);
                }

                // The tree view goes into the activity's treer layout, not into a list row, so one
                // tree serves the screen whatever row is recycled.
                AndroidTreeView tView = new AndroidTreeView(context, root);

                LinearLayout treer = context.FindViewById<LinearLayout>(Resource.Id.treer);
                treer.AddView(tView.View);

                treer.Invalidate();
            }
            catch (Exception ex)
            {
                // Any failure, whether network, parse, a missing key or a non-numeric level or id,
                // clears the flag so the next bind of row 0 tries again, then shows the
                // connectivity message.
                treerequested = false;
                MainMenu.AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }

        }
        /// <summary>
        /// Adds each entry of firstchild under parentNode in array order and recurses into its sub
        /// array before the next sibling, so the tree is built depth first. An empty array ends the
        /// recursion.
        /// </summary>
        public void getchilds(Newtonsoft.Json.Linq.JArray firstchild, TreeNode parentNode)
        {
            Newtonsoft.Json.Linq.JArray arrsub = firstchild;
            TreeNode currentNode;
            TreeNode selectedNode = new TreeNode("");

            for (int i = 0; i < firstchild.Count; i++)
            {
                StringBuilder sb = new StringBuilder();
                int level = int.Parse(arrsub[i]["level"].ToString());
                string strattedname = arrsub[i]["category_name"].ToString();
                int categoryId = int.Parse(arrsub[i]["category_id"].ToString());
                Newtonsoft.Json.Linq.JArray arr2sublist = Newtonsoft.Json.Linq.JArray.Parse(firstchild[i]["sub"].ToString());


                int flg = 0;

                if (arr2sublist.Count == 0)
                {
                    flg = 1;
                }

                selectedNode = new TreeNode(((arrsub[i]["category_name"]).ToString())).SetViewHolder(new MyHolder(context, strattedname, level, flg, categoryId));

                parentNode.AddChild(selectedNode);

                currentNode = selectedNode;

                getchilds(arr2sublist, currentNode);


            }
        }
        private void T_Click(object sender,EventArgs e)
        {
            
            ListView leftDrawer = context.FindViewById<ListView>(Resource.Id.left_drawer);
            RelativeLayout mylayout = context.FindViewById<RelativeLayout>(Resource.Id.overlay);
            DrawerLayout drawerLayout = context.FindViewById<DrawerLayout>(Resource.Id.drawer);
            // Removed before they are added, so repeated taps keep one handler of each.
            drawerLayout.DrawerClosed -= Left_drawer_DrawerClosed;
            drawerLayout.DrawerClosed += Left_drawer_DrawerClosed;
            drawerLayout.DrawerOpened -= Left_drawer_DrawerOpened1;
            drawerLayout.DrawerOpened += Left_drawer_DrawerOpened1;
            // An open drawer is closed with the overlay hidden, and a closed one is opened with
            // the overlay shown. The drawer event handlers repeat this when the drawer is swiped
            // open or shut.
            if (drawerLayout.IsDrawerOpen(leftDrawer))
            {
                mylayout.Visibility = ViewStates.Gone;
                drawerLayout.CloseDrawer(leftDrawer);
            }
            else
            {
                mylayout.Visibility = ViewStates.Visible;
                drawerLayout.OpenDrawer(leftDrawer);
            }
            context.OverridePendingTransition(Android.Resource.Animation.SlideOutRight, Android.Resource.Animation.SlideInLeft);
        }

        void Left_drawer_DrawerOpened1(object sender, DrawerLayout.DrawerOpenedEventArgs e)
        {
            RelativeLayout mylayout = context.FindViewById<RelativeLayout>(Resource.Id.overlay);
            mylayout.Visibility = ViewStates.Visible;

        }

        void Left_drawer_DrawerClosed(object sender, DrawerLayout.DrawerClosedEventArgs e)
        {
            RelativeLayout mylayout = context.FindViewById<RelativeLayout>(Resource.Id.overlay);
            mylayout.Visibility = ViewStates.Gone;
        }

        void Imgcls_Click(object sender,EventArgs e)
        {
            
        }
    }

    class adpmenuViewHolder : Java.Lang.Object
    {
    }
}
