/*
 * Shows side-order choices as rows with a checkbox, a name and a price, and records the checked
 * ids in the static string strsideorderid, joined by ",,". The nested listener adds or removes an
 * id whenever a checkbox changes. GetView sets each recycled checkbox from that string, and
 * tapping the name or price flips the checkbox, which updates the string through the listener.
 * Because strsideorderid is static, the selection is shared by all instances and outlives any one
 * adapter.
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
using Android.Graphics.Drawables;
namespace LanmeMex
{
    public class adpsideorder : BaseAdapter<structuresidebar>
    {
        /// <summary>
        /// Holds the selected side-order ids joined with ",,", for example "4,,7,,9"; an empty
        /// string means nothing is selected.
        /// </summary>
        public static string strsideorderid = "";
        public static string name = "";
        Activity context;
        readonly List<structuresidebar> list;
        View view;

        private class CheckChangeListener : Java.Lang.Object, CompoundButton.IOnCheckedChangeListener
        {
            Activity activity;
            public CheckChangeListener(Activity activity)
            {
                this.activity = activity;
            }

            /// <summary>
            /// Also copies the id into the static name field. When a box is checked, the id is
            /// appended, with a ",," separator only if the string already holds ids.
            /// </summary>
            public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
            {
                name = (string)buttonView.Tag;
                if (isChecked)
                {
                    strsideorderid += strsideorderid.Length > 0 ? ",," + name : name;
                }
                else {
                    // Wrapping in ",," lets the first and last ids match the same ",,id,," pattern
                    // as the middle ones. To remove 7 from "4,,7,,9", the wrapped ",,4,,7,,9,,"
                    // becomes ",,4,,9,,", the leading ",," is cut and the trailing one removed,
                    // leaving "4,,9". Removing the only id leaves ",," of length 2, so the string
                    // becomes empty.
                    string new_strsideorderid = ",," + strsideorderid + ",,";
                    if (new_strsideorderid.IndexOf(",," + name + ",,") != -1)
                    {
                        new_strsideorderid = new_strsideorderid.Replace(",," + name + ",,", ",,");
                        if (new_strsideorderid.Length > 2) {
                            new_strsideorderid = new_strsideorderid.Substring(2);
                            new_strsideorderid = new_strsideorderid.Remove(new_strsideorderid.LastIndexOf(",,"));
                            strsideorderid = new_strsideorderid;
                        }
                        else
                        {
                            strsideorderid = "";
                        }
                    }
                    
                }
            }
        }

        public adpsideorder(Activity _context, List<structuresidebar> _list)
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
        public override structuresidebar this[int index]
        {
            get { return list[index]; }
        }

       
        /// <summary>
        /// Flips the row's checkbox: it is unchecked when its tag id is already selected and
        /// checked otherwise. Setting Checked fires CheckChangeListener, which updates
        /// strsideorderid, so this method never edits the string itself.
        /// </summary>
        void Txtsideordername_Click(object sender, EventArgs e, CheckBox ckbRow)
        {
            TextView txtsideordername = (TextView)sender;
            string sideordermenuid = ",," + strsideorderid + ",,";
            string sideorderidval = txtsideordername.Tag.ToString();

            if (sideordermenuid.IndexOf(",," + sideorderidval + ",,") != -1)
            {
                ckbRow.Checked = false;
            }
            else
            {
                ckbRow.Checked = true;
            }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            view = convertView;
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.linearsideorder, parent, false);

            structuresidebar s = this[position];

            CheckBox ckbRow = view.FindViewById<CheckBox>(Resource.Id.rowCheckBox);
            ckbRow.Tag = s.sideordermenuid;
            // The earlier listener is cleared before the checked state is set below, so a recycled
            // row's listener cannot add or remove an id.
            ckbRow.SetOnCheckedChangeListener(null);
            if (strsideorderid.Length > 0)
            {
                string sideordermenuidval = ",," + strsideorderid + ",,";
                // The id is matched with ",," before it and a comma after, so 1 does not match
                // inside 12 or 21; ",,12,," contains no ",,1,".
                if (sideordermenuidval.IndexOf(",," + s.sideordermenuid + ",") != -1)
                {
                    ckbRow.Checked = true;
                }
                else
                {
                    ckbRow.Checked = false;
                }
            }
            else
            {
                // Nothing is selected, so a recycled row does not keep the previous row's tick.
                ckbRow.Checked = false;
            }
            // The new listener is attached only after Checked is set, so restoring the state does
            // not change the selection.
            ckbRow.SetOnCheckedChangeListener(new CheckChangeListener(context));

            TextView txtsideordername = view.FindViewById<TextView>(Resource.Id.txtsideordername);
            txtsideordername.Text = s.sideorderitemname.ToString();
            // Tags are refreshed on every bind, so the click handler, which is added only once,
            // reads the id of the row currently shown.
            txtsideordername.Tag = s.sideordermenuid;
            // The click handlers are added once, when the row view is made; a recycled row keeps
            // them, as its checkbox stays the same.
            if (convertView == null)
                txtsideordername.Click += (object sender, EventArgs e) => { Txtsideordername_Click(sender, e, ckbRow);};


            
            TextView txtsidemenuprice = view.FindViewById<TextView>(Resource.Id.txtsidemenuprice);
            txtsidemenuprice.Text = s.sideorderprice.ToString();
            if (convertView == null)
                txtsidemenuprice.Click += (object sender, EventArgs e) => { Txtsideordername_Click(sender, e, ckbRow);};
            // The price view carries the same id as the name view, so a tap on either one toggles
            // the same selection entry.
            txtsidemenuprice.Tag = s.sideordermenuid;

            return view;
        }

    }

    class adpadpsideorder : Java.Lang.Object
    {

    }
}
