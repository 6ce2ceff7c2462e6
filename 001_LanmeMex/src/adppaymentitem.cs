/*
 * Binds ordered items to rows of the linearpaymentitem layout, showing each item's name, its unit
 * price times quantity, and the gross total the item already carries.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;

using AlertDialog = Android.App.AlertDialog;
using System.Net.Http.Headers;
using Android.Graphics;

namespace LanmeMex
{
    public class adppaymentitem : BaseAdapter<StructureOrderHistory>
    {
        public string strid = "";
        public string strstatus = "";
        public string stritemname = "";
        public static string stritemstatus = "";
        public static string name = "";
        Activity context;
        readonly List<StructureOrderHistory> list;
        View view;

        /// <summary>
        /// Holds the caller's list by reference, so Count and the indexer always read its current
        /// contents.
        /// </summary>
        public adppaymentitem(Activity _context, List<StructureOrderHistory> _list)
        {
            context = _context;
            list = _list;
        }
        public override int Count
        {
            get { return list.Count; }
        }
        /// <summary>
        /// Returns the position as the id, so ids do not follow entries when the list changes
        /// order.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override StructureOrderHistory this[int index]
        {
            get { return list[index]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses the recycled row when there is one and inflates a new one otherwise; all
            // three text views are rewritten on every call.
            view = convertView;
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.linearpaymentitem, parent, false);

            StructureOrderHistory s = this[position];

            TextView txtitemname = view.FindViewById<TextView>(Resource.Id.txtitemname);
            TextView txtitemqty = view.FindViewById<TextView>(Resource.Id.txtitemqty);
            TextView txtgrosstotal = view.FindViewById<TextView>(Resource.Id.txtgrosstotal);


            txtitemname.Text = s.orderitemname.ToString();

            // Shows the unit price before the quantity: price 50 and qty 2 give "50 x 2". The
            // gross total on the next line is read from the item and is not computed from these
            // two values.
            txtitemqty.Text = s.orderitemprice.ToString() + " x " + s.qty.ToString();
            
            txtgrosstotal.Text = s.grosstotal.ToString();
            
            return view;
        }
    }

    class adppaymentitemViewHolder : Java.Lang.Object
    {
    }

}
