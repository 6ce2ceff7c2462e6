/*
 * Binds one summary row per order, showing restaurant, branch, creation date and total as text,
 * with no click handling.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Net;

namespace LanmeMex
{
    public class adpnewORDERHISTORY : BaseAdapter<StructurenewOrderHistory>
    {
        Activity context;
        private List<StructurenewOrderHistory> list;
        public String strid = "";
        public String strstatus = "";
        public String stritemname = "";
        public static string stritemstatus = "";
        public static string name = "";
        private View view;


        public adpnewORDERHISTORY(Activity _context, List<StructurenewOrderHistory> _list)
        {
            context = _context;
            list = _list;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override StructurenewOrderHistory this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position,
            View convertView, ViewGroup parent)
        {
            view = convertView;
            if (view == null)
            {
                // Inflates the adpORDERHISTORY layout, while the adpORDERHISTORY adapter uses
                // adpORDERHISTORYfinal. This layout must therefore contain txtrestaurantname,
                // txtbranchname, datetime and itemtotal, or the lookups below return null.
                view = context.LayoutInflater.Inflate(Resource.Layout.adpORDERHISTORY, parent, false);
            }

            var mitems = this[position];
            TextView txtrestaurantname = view.FindViewById<TextView>(Resource.Id.txtrestaurantname);
            // All four fields are set on every call, so a recycled row never shows an earlier
            // order's values.
            txtrestaurantname.Text = (mitems.restaurantname).ToString();

            TextView txtbranchname = view.FindViewById<TextView>(Resource.Id.txtbranchname);
            txtbranchname.Text = (mitems.branchname).ToString();

            TextView datetime = view.FindViewById<TextView>(Resource.Id.datetime);
            datetime.Text = (mitems.ordercreatedate).ToString();

            TextView itemt = view.FindViewById<TextView>(Resource.Id.itemtotal);
            itemt.Text = (mitems.ordertotal).ToString();

            return view;
        }

    }

    class adpnewORDERHISTORYViewHolder : Java.Lang.Object
    {
    }
}
