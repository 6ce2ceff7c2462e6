/*
 * Binds a list of tax entries to rows of the linearordertax layout, putting each entry's tax name
 * and amount into two text views.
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
    public class adpordertax : BaseAdapter<StructureTaxOrder>
    {
        public static string strfoodid = "";
        public static string name = "";
        Activity context;
        readonly List<StructureTaxOrder> list;
        View view;

        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy, so later changes to that list
        /// show once the adapter is told its data changed.
        /// </summary>
        public adpordertax(Activity _context, List<StructureTaxOrder> _list)
        {
            context = _context;
            list = _list;
        }
        public override int Count
        {
            get { return list.Count; }
        }
        /// <summary>
        /// The id is just the row position, so an id does not stay with its entry when the list is
        /// reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override StructureTaxOrder this[int index]
        {
            get { return list[index]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A row handed back by the list for reuse is rebound; a new one is inflated only when
            // none is given. Both text views are set on every call, so no text from the previous
            // entry remains.
            view = convertView;
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.linearordertax, parent, false);

            StructureTaxOrder s = this[position];

            TextView txttaxname = view.FindViewById<TextView>(Resource.Id.txttaxname);
            txttaxname.Text = s.taxname.ToString();

            TextView txttaxamount = view.FindViewById<TextView>(Resource.Id.txttaxamount);
            txttaxamount.Text = s.taxamount.ToString();

            return view;
        }
    }

    class adpordertaxViewHolder : Java.Lang.Object
    {
    }

    
}
