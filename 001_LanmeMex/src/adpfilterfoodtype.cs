/*
 * Binds food-type rows, each showing a name and a switch image. The chosen type ids are kept in
 * the static strfoodid as one string joined by ",,", for example "3,,7,,9". GetView draws each
 * switch from that string. Taps on the image or the name go to txtRow_Click, which flips the image
 * and calls settext to add or remove the id. Because strfoodid is static, all instances share the
 * selection and it outlives any one adapter.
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
using System.Collections.Generic;
using Android.Net;

namespace LanmeMex
{
    public class adpfilterfoodtype : BaseAdapter<Structurefoodtype>
    {
        Activity context;
        private List<Structurefoodtype> list;
        private View view;
        public static string strfoodid = "";
        /// <summary>
        /// t is set only when a row is inflated and is cleared in the same GetView; it marks a new
        /// view that still needs its click handlers.
        /// </summary>
        public static string name = ""; int t;
        int k;
        public static bool isfirstload = false;
        public adpfilterfoodtype(Activity _context, List<Structurefoodtype> _list)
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

        public override Structurefoodtype this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position,
            View convertView, ViewGroup parent)
        {
            view = convertView;
            if (view == null)
            {
                t = 1;
                view = context.LayoutInflater.Inflate(Resource.Layout.adpfilterfoodtype, parent, false);
            }
            Structurefoodtype mitems = this[position];
            TextView txtfoodname = view.FindViewById<TextView>(Resource.Id.txtfoodname);
            txtfoodname.Text = (mitems.food_type_name).ToString();
            txtfoodname.Tag = mitems.food_type_id;
            ImageView ckbRow = view.FindViewById<ImageView>(Resource.Id.ckbfoodtype);
            ckbRow.Tag = mitems.food_type_id;

            // Ids are matched with ",," around them, so id 1 isn't found inside 12: the string
            // ",,12,,3,," holds ",,1" only when followed by 2. When strfoodid is empty, the image
            // is not set here and the row keeps the image it already shows.
            if (strfoodid.Length > 0)
            {
                string strids = ",," + strfoodid + ",,";

                if (strids.IndexOf(",," + mitems.food_type_id + ",") != -1)
                {
                    ckbRow.SetImageResource(Resource.Drawable.switch_selected);
                }
                else
                {
                    ckbRow.SetImageResource(Resource.Drawable.switch_notselected);
                }
            }

            // Handlers are added once per inflated view. They capture this view's ckbRow and read
            // the id from the tapped view's Tag, which every bind refreshes, so a recycled row
            // acts on its current item.
            if (t == 1)
            {
                t = 0;
                ckbRow.Click += (sender, e) => txtRow_Click(sender, e, ckbRow, 1);
                txtfoodname.Click += (sender, e) => txtRow_Click(sender, e, ckbRow, 0);
            }

            return view;
        }

        void txtRow_Click(object sender, EventArgs e, ImageView ckbRow, int type)
        {
            string strids = ",," + strfoodid + ",,";
            string strttypeid = "";
            // type 1 means the switch image was tapped and 0 means the name; both Tags hold the
            // same food_type_id.
            if (type == 1)
            {
                strttypeid = ((ImageView)sender).Tag.ToString();
            }
            else
            {
                strttypeid = ((TextView)sender).Tag.ToString();
            }

            // An id already in the selection is switched off and removed; any other id is switched
            // on and added.
            if (strids.IndexOf(",," + strttypeid + ",,") != -1)
            {
                ckbRow.SetImageResource(Resource.Drawable.switch_notselected);
                settext(strttypeid, false);
            }
            else
            {
                ckbRow.SetImageResource(Resource.Drawable.switch_selected);
                settext(strttypeid, true);
            }
        }

        void settext(string name, bool isChecked)
        {
            if (isChecked)
            {
                string strids = ",," + strfoodid + ",,";
                if (strids.IndexOf(",," + name + ",,") == -1)
                {
                    // The separator goes only between ids: adding 5 to "" gives "5", and adding 5
                    // to "3" gives "3,,5". The check above keeps an id from being stored twice.
                    strfoodid += strfoodid.Length > 0 ? ",," + name : name;
                }
            }
            else
            {
                string strids = ",," + strfoodid + ",,";
                if (strids.IndexOf(",," + name + ",,") != -1)
                {
                    // Removal trace: removing 7 from "3,,7,,9" wraps it to ",,3,,7,,9,,". The
                    // replace leaves ",,3,,9,,", Substring(2) gives "3,,9,," and cutting at the
                    // last ",," leaves "3,,9". Removing the only id leaves ",,", whose length is
                    // 2, so strfoodid becomes empty.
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

        /// <summary>
        /// Applies the same add and remove rules to strfoodid from a checked-change event. It first
        /// reads the id from the button's Tag as a string and stores it in the static name.
        /// </summary>
        private class CheckChangeListener : Java.Lang.Object, CompoundButton.IOnCheckedChangeListener
        {

            private Activity activity;



            public CheckChangeListener(Activity activity)
            {
                this.activity = activity;

            }

            void settext(string name, bool isChecked)
            {
                if (isChecked)
                {
                    string strids = ",," + strfoodid + ",,";
                    if (strids.IndexOf(",," + name + ",,") == -1)
                    {
                        strfoodid += strfoodid.Length > 0 ? ",," + name : name;
                    }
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

            public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
            {
                name = (string)buttonView.Tag;
                settext(name, isChecked);
            }

        }
    }

    class adpfilterfoodtypeViewHolder : Java.Lang.Object
    {
    }
}
