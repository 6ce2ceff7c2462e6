/*
 * Lists order items with a checkbox, a name and a price, and keeps the checked rows in the static
 * string itemIds, joined by ",,". Each checkbox tag pairs the item id with the row position, so
 * two rows with the same item id stay separate. The nested listener adds or removes a tag when a
 * box changes, and GetView restores each recycled checkbox from itemIds. Because itemIds is
 * static, it is shared by every instance and this adapter never resets it.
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
using Android.Widget;
using Android.Graphics.Drawables;
using Color = Android.Graphics.Color;
namespace LanmeMex
{
    public class adpsplititems : BaseAdapter<StructureSplitItems>
    {
        public static string name = "";
        /// <summary>
        /// Holds the selected tags in the form item_id~position, joined by ",,", for example
        /// "15~3,,8~0".
        /// </summary>
        public static string itemIds = "";
        public static int i = 0;
        Activity context;
        readonly List<StructureSplitItems> list;
        View view;

        private class CheckChangeListener : Java.Lang.Object, CompoundButton.IOnCheckedChangeListener
        {
            Activity activity;
            public CheckChangeListener(Activity activity)
            {
                this.activity = activity;
            }

            /// <summary>
            /// Checking appends the tag, adding ",," only when other tags are present. Unchecking
            /// removes it after wrapping the string in ",,", so the first and last tags match the
            /// same way as the middle ones.
            /// </summary>
            public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
            {
                name = (string)buttonView.Tag;
                if (isChecked)
                {
                    itemIds += itemIds.Length > 0 ? ",," + name : name;
                }
                else
                {
                    string new_itemIds = ",," + itemIds + ",,";
                    if (new_itemIds.IndexOf(",," + name + ",,") != -1)
                    {
                        new_itemIds = new_itemIds.Replace(",," + name + ",,", ",,");
                        if (new_itemIds.Length > 2)
                        {
                            new_itemIds = new_itemIds.Substring(2);
                            // Example: removing "8~0" from "15~3,,8~0" wraps it to
                            // ",,15~3,,8~0,,", the replace gives ",,15~3,,", cutting the leading
                            // ",," gives "15~3,,", and removing the last ",," leaves "15~3".
                            new_itemIds = new_itemIds.Remove(new_itemIds.LastIndexOf(",,"));
                            itemIds = new_itemIds;
                        }
                        else
                        {
                            itemIds = "";
                        }
                    }

                }
            }
        }

        public adpsplititems(Activity _context, List<StructureSplitItems> _list)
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
        public override StructureSplitItems this[int index]
        {
            get { return list[index]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            view = convertView;
            // Reuses the recycled row when there is one; the name, price, tag and checked state
            // are all rebound below.
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.linearsplititems, parent, false);

            StructureSplitItems s = this[position];
            CheckBox ckb = view.FindViewById<CheckBox>(Resource.Id.rowCheckBox);
            TextView txtitemname = view.FindViewById<TextView>(Resource.Id.txtitemname);
            TextView txtamount = view.FindViewById<TextView>(Resource.Id.txtamount);
            
            txtitemname.Text = s.menu_name.ToString();
            txtamount.Text = s.order_item_price.ToString();
            // The suffix is the row's position, so a row drawn again after scrolling carries the
            // same tag as the one already stored in itemIds.
            ckb.Tag = s.item_id + "~" + position;
            i++;
            // Clearing the old listener first, then the checkbox shows whether this row's tag is
            // selected, so a recycled checkbox does not keep another row's tick.
            ckb.SetOnCheckedChangeListener(null);
            // For example, the tag "15~3" is found as ",,15~3,," in ",,15~3,,8~0,,", so the box
            // shows as checked. Matching the whole wrapped tag stops "5~3" from matching inside
            // "15~3".
            ckb.Checked = (",," + itemIds + ",,").IndexOf(",," + ckb.Tag + ",,") != -1;
            ckb.SetOnCheckedChangeListener(new CheckChangeListener(context));

            return view;

        }
    }

    class adpsplititemsViewHolder : Java.Lang.Object
    {

    }
}
