using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Net;
using Android.Views;

namespace LanmeMex
{
    /// <summary>
    /// Adapter for one modifier group's choices, acting as a single-choice group with the chosen
    /// supplementpriceid kept in ItemDetails.listselectedarray.
    /// </summary>
    public class adpmodifiersub : BaseAdapter<StructureSubsupplement>
    {
        Activity context;
        private List<StructureSubsupplement> list;
        public static string strfoodid = "";
        public static string name = "";
        private View view;
        /// <summary>
        /// The radio button currently checked in this group; a new choice unchecks it and removes
        /// the group's ids from the shared list.
        /// </summary>
        RadioButton selected;

        public adpmodifiersub(Activity _context, List<StructureSubsupplement> _list)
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

        public override StructureSubsupplement this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position,
            View convertView, ViewGroup parent)
        {
            view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.adpmodifiersub, parent, false);
            }

            var mitems = this[position];
            RadioButton radiosub = view.FindViewById<RadioButton>(Resource.Id.radiosub);
            radiosub.Tag = mitems.supplementpriceid;
            // A recycled view shows this choice's own state: checked only while its id is selected.
            radiosub.Checked = ItemDetails.listselectedarray.Contains(mitems.supplementpriceid.ToString());
            // Handlers are added once, when the view is made; a recycled view keeps them.
            if (convertView == null)
                radiosub.Click += Radiosub_Click;

            // When tid is 1 the first choice is preselected and its id is added, once: a group that
            // already has a choice is left as it is when row 0 is bound again.
            if (Common.ConvertToInt(mitems.tid) == 1 && position == 0 && selected == null)
            {
                radiosub.Checked = true;
                ItemDetails.listselectedarray.Add(mitems.supplementpriceid.ToString());
                selected = radiosub;
            }

            TextView txtsubname = view.FindViewById<TextView>(Resource.Id.txtsubname);
            txtsubname.Text = (mitems.supplementname).ToString();
            txtsubname.Tag = mitems.supplementpriceid;
            if (convertView == null)
                txtsubname.Click += (sender, e) => Txtsubname_Click(sender, e, radiosub);



            TextView txtsubprice = view.FindViewById<TextView>(Resource.Id.txtsubprice);
            txtsubprice.Text = (mitems.supplementprice).ToString();
            txtsubprice.Tag = mitems.supplementpriceid;
            if (convertView == null)
                txtsubprice.Click += (sender, e) => Txtsubname_Click(sender, e, radiosub);
            return view;
        }

        /// <summary>
        /// Tapping a name or price picks that row: the previous choice is removed from the list and
        /// unchecked before the new one goes in.
        /// </summary>
        void Txtsubname_Click(object sender, EventArgs e, RadioButton radiosub)
        {
            var name = ((TextView)sender).Tag.ToString();
            if (selected != null)
            {
                // The group's earlier choice is found by its ids, not by the view's Tag, which a
                // recycled row may have changed.
                ItemDetails.listselectedarray.RemoveAll(id => list.Exists(s => s.supplementpriceid.ToString() == id));
                selected.Checked = false;
            }

            ItemDetails.listselectedarray.Add(name.ToString());
            radiosub.Checked = true;
            selected = radiosub;

        }
        /// <summary>
        /// Same swap as for a text tap, so at most one id from this adapter's choices stays
        /// selected at a time.
        /// </summary>
        private void Radiosub_Click(object sender, EventArgs e)
        {
            var r = (RadioButton)sender;

            if (selected != null)
            {
                // The group's earlier choice is found by its ids, not by the view's Tag, which a
                // recycled row may have changed.
                ItemDetails.listselectedarray.RemoveAll(id => list.Exists(s => s.supplementpriceid.ToString() == id));
                selected.Checked = false;
            }

            ItemDetails.listselectedarray.Add(((RadioButton)r).Tag.ToString());
            r.Checked = true;
            selected = r;
        }

        private class CheckChangeListener : Java.Lang.Object, CompoundButton.IOnCheckedChangeListener
        {

            private Activity activity;

            public CheckChangeListener(Activity activity)
            {
                this.activity = activity;

            }

            public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
            {
                name = (string)buttonView.Tag;
                if (isChecked)
                {
                    // Unlike the food-type listener there is no duplicate check here, so checking
                    // twice appends the id twice.
                    strfoodid += strfoodid.Length > 0 ? ",," + name : name;
                }
                else
                {
                    string strids = ",," + strfoodid + ",,";
                    if (strids.IndexOf(",," + name + ",,") != -1)
                    {
                        strids = strids.Replace(",," + name + ",,", ",,");
                        if (strids.Length > 2)
                        {
                            strids = strids.Substring(2);
                            strids = strids.Remove(strids.LastIndexOf(",,"));
                            strfoodid = strids;
                        }
                        else
                        {
                            strfoodid = ""; ;
                        }
                    }
                }
            }

        }
    }
    class adpmodifiersubViewHolder : Java.Lang.Object
    {
    }
}
