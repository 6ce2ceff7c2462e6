/*
 * Lists each person's share of a bill with a name and an amount. Settled shares are marked with an
 * image, and the other rows get a payment button. The button's tag carries the person and order
 * ids, and a click opens the personwisepayment activity for that person. Binding a settled row
 * also sets PersonwiseBill.check to 1.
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

namespace LanmeMex
{
    public class adppersonwisepayment : BaseAdapter<Structurepersonwise>
    {
        public static string strfoodid = "";
        public static string name = "";
        Activity context;
        readonly List<Structurepersonwise> list;
        View view;

        public adppersonwisepayment(Activity _context, List<Structurepersonwise> _list)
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
        public override Structurepersonwise this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
         {
             // Reuses the recycled row when there is one; both branches below set the button and
             // image completely, so nothing from the row's previous person is left showing.
             view = convertView;
             if (view == null)
                 view = context.LayoutInflater.Inflate(Resource.Layout.linearpersonpayemnt, parent, false);

            Structurepersonwise s = this[position];

    
            TextView txttablename = view.FindViewById<TextView>(Resource.Id.txttablename);
            TextView txtamount = view.FindViewById<TextView>(Resource.Id.txtamount);
            Button btnpayment = view.FindViewById<Button>(Resource.Id.btnpayment);
            ImageView imgpayment = view.FindViewById<ImageView>(Resource.Id.imgpayment);

            txttablename.Text = s.personname.ToString();
            txtamount.Text = s.amount.ToString();
            // Status "1" marks a paid share, so the button is greyed, disabled and hidden, and the
            // image is shown. This adapter only ever sets PersonwiseBill.check to 1 and never
            // back, so once any paid row is drawn it stays 1.
            if(s.status=="1")
            {
                btnpayment.SetBackgroundColor(Color.ParseColor("#dadada"));
                btnpayment.Enabled = false;
                btnpayment.Visibility = ViewStates.Gone;
                imgpayment.Visibility = ViewStates.Visible;
                PersonwiseBill.check = 1;
            }
            else
            {
                // Undoes every setting from the paid branch, which a recycled row that last showed
                // a paid share needs.
                btnpayment.SetBackgroundColor(Color.ParseColor("#0275d8"));
                btnpayment.Enabled = true;
                imgpayment.Visibility = ViewStates.Gone;
                btnpayment.Visibility = ViewStates.Visible;
            }


            // The tag has the form "personid,orderid": person 4 on order 17 gives "4,17", which
            // the click handler splits back on the comma.
            btnpayment.Tag = s.personid + "," + s.orderid;
            // Removing the handler before adding it keeps exactly one handler on a recycled button
            // instead of one more per bind.
            btnpayment.Click -= Btnpayment_Click;
            btnpayment.Click += Btnpayment_Click;
            return view;
        }

        /// <summary>
        /// Reads the ids from the sender's tag rather than from a captured row, so a recycled
        /// button opens the person it was last bound to. The extras are keyed "personid" and
        /// "Orderid".
        /// </summary>
        void Btnpayment_Click(object sender, EventArgs e)
        {
            Button btntag = (Button)sender;

            string[] strpersontag = btntag.Tag.ToString().Split(',');
            Intent intent2 = new Intent(context, typeof(personwisepayment));
            intent2.PutExtra("personid", strpersontag[0]);
            intent2.PutExtra("Orderid", strpersontag[1]);
            context.StartActivity(intent2);
            context.OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
        }

    }

    class adppersonwisepaymentViewHolder : Java.Lang.Object
    {
        
    }

}
