/*
 * Binds a list of order-item rows, colours each by its status, and turns taps on a row's plus and
 * minus images into confirmation dialogs. Each image's Tag carries "id,status,name" for its row. A
 * click splits that Tag into strid, strstatus and stritemname. The dialog's OK or Delete button
 * later reads strid and calls OrderHistory.plusminus with 1 to add or 2 to delete. The three
 * fields therefore always hold the values of the last image tapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Net;
using Android.Views;
using Android.Content.Res;
using Android.Support.V7.Content.Res;

namespace LanmeMex
{
    public class adpORDERHISTORY : BaseAdapter<StructureOrderHistory>
    {
        Activity context;
        private List<StructureOrderHistory> list;
        private View view;
        public String strid = "";
        public String strstatus = "";
        public String stritemname = "";
        /// <summary>
        /// Static, so every instance shares it; each GetView overwrites it with the status of the
        /// row bound most recently.
        /// </summary>
        public static string stritemstatus = "";
        public static string name = "";


        public adpORDERHISTORY(Activity _context, List<StructureOrderHistory> _list)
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

        public override StructureOrderHistory this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position,View convertView, ViewGroup parent)
        {
            // Reuses the recycled row when the list passes one and inflates adpORDERHISTORYfinal
            // only otherwise; every view lookup below runs on each bind either way.
            view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.adpORDERHISTORYfinal, parent, false);
            }

            var mitems = this[position];

            TextView txtitemname = view.FindViewById<TextView>(Resource.Id.txtitemname);
            TextView txtitemprice = view.FindViewById<TextView>(Resource.Id.txtitemprice);
           
            
            ImageView imgplus = view.FindViewById<ImageView>(Resource.Id.imgplus);
            ImageView imgminus = view.FindViewById<ImageView>(Resource.Id.imgminus);

            // Status decides the colour and whether minus is enabled, checked in this order. An
            // itemstatus of READY in any letter case gives green with minus disabled. Otherwise a
            // kitchenitemstatus of exactly "0" gives black, and anything else gives blue. Every
            // branch sets both colours and the minus state, so a recycled row keeps nothing from
            // an earlier item.
            if (mitems != null)
            {
                stritemstatus = ((mitems.itemstatus).ToString());

                if (stritemstatus.ToUpper() == "READY")
                {
                    txtitemname.SetTextColor(Android.Graphics.Color.ParseColor("#6ac259"));
                    txtitemprice.SetTextColor(Android.Graphics.Color.ParseColor("#6ac259"));
                    imgminus.Enabled = false;
                }
                else if ((((mitems.kitchenitemstatus).ToString()) == "0"))
                {
                    txtitemname.SetTextColor(Android.Graphics.Color.ParseColor("#000000"));
                    txtitemprice.SetTextColor(Android.Graphics.Color.ParseColor("#000000"));
                    imgminus.Enabled = true;
                }
                else
                {
                    txtitemname.SetTextColor(Android.Graphics.Color.ParseColor("#1da1f2"));
                    txtitemprice.SetTextColor(Android.Graphics.Color.ParseColor("#1da1f2"));
                    imgminus.Enabled = true;
                }

                txtitemname.Text = (mitems.orderitemname).ToString();

                
                TextView datetime = view.FindViewById<TextView>(Resource.Id.datetime);
                datetime.Text = (mitems.createdate).ToString();

                
                // The price follows " x ", so a price of 45 reads " x 45" beside the quantity box.
                txtitemprice.Text = " x " + (mitems.orderitemprice).ToString();

                TextView itemt = view.FindViewById<TextView>(Resource.Id.itemtotal);
                itemt.Text = (mitems.grosstotal).ToString();

                EditText txtitemqty = view.FindViewById<EditText>(Resource.Id.txtqty1);

                txtitemqty.Text = (mitems.qty).ToString();

                // Removing the handler before adding it keeps exactly one Imgplus_Click on a
                // recycled image, so one tap opens one dialog.
                imgplus.Click -= Imgplus_Click;
                imgplus.Click += Imgplus_Click;
                // The Tag joins id, status and name with commas. The handlers split on every
                // comma, so only the part of a name before its first comma reaches stritemname.
                imgplus.Tag = (mitems.orderitemid.ToString() + "," + (mitems.itemstatus).ToString() + "," + (mitems.orderitemname).ToString());


                imgminus.Click -= Imgminus_Click;
                imgminus.Click += Imgminus_Click;

                imgminus.Tag = (mitems.orderitemid.ToString() + "," + (mitems.itemstatus).ToString() + "," + (mitems.orderitemname).ToString());
            }



            return view;
        }

        void Imgminus_Click(object sender, EventArgs e)
        {
            // The parts come from the Tag set in GetView. The "Delete Item" title makes
            // AlertDialog map its Delete button to plusminus(strid, 2).
            var values = ((ImageView)sender).Tag.ToString().Split(',');
            strid = (values[0]).ToString();
            strstatus = (values[1]).ToString();
            stritemname = (values[2]).ToString();
            AlertDialog("Delete Item", "Are you sure you want to permanently delete " + stritemname + " from menu item? ", "Ok");
        }

        void Imgplus_Click(object sender, EventArgs e)
        {
            var values = ((ImageView)sender).Tag.ToString().Split(',');
            strid = (values[0]).ToString();
            strstatus = (values[1]).ToString();
            stritemname = (values[2]).ToString();
            // A READY item is offered as a re-order and any other item as an added item. Both
            // confirmations end in plusminus(strid, 1); only the dialog wording differs.
            if ((strstatus).ToString().ToUpper() == "READY")
            {
                AlertDialog("Confirm Re-order", "Do you want to reorder [" + stritemname + "] ?", "Ok");
            }
            else
            {
                AlertDialogplus("Confirm Add item", "Do you want to add [ " + stritemname + " ] ? ", "Ok");
            }
        }
        /// <summary>
        /// Shows the add-item confirmation in the custom dialog style, centred. OK sends strid as
        /// an add, and Cancel does nothing further.
        /// </summary>
        void AlertDialogplus(String maintitle, String message, String btntext)
        {
            //Alert Box
            AlertDialog.Builder builder = new AlertDialog.Builder(context, Resource.Style.CustomAlertDialog);
            Android.App.AlertDialog alertDialog = builder.Create();

            alertDialog.Window.SetGravity(Android.Views.GravityFlags.Center);
            // Taps outside the dialog don't close it, so only its buttons or the back key end it.
            alertDialog.SetCanceledOnTouchOutside(false);
            alertDialog.SetMessage(message);
            alertDialog.SetTitle(maintitle);
            alertDialog.SetButton("Ok", handllerSuccess1_plus);

            alertDialog.SetButton2("Cancel", handllerNotingButton);
            alertDialog.Show();
        }
        void AlertDialog(String maintitle, String message, String btntext)
        {
            //Alert Box
            AlertDialog.Builder builder = new AlertDialog.Builder(context, Resource.Style.CustomAlertDialog);
            Android.App.AlertDialog alertDialog = builder.Create();

            alertDialog.Window.SetGravity(Android.Views.GravityFlags.Center);
            alertDialog.SetCanceledOnTouchOutside(false);
            alertDialog.SetMessage(message);
            alertDialog.SetTitle(maintitle);
            // The button set is chosen by the exact title text. "Confirm Re-order" maps OK to an
            // add; any other title maps Delete to plusminus(strid, 2).
            if (maintitle == "Confirm Re-order")
            {
                alertDialog.SetButton("Ok", handllerSuccess);
                alertDialog.SetButton2("Cancel", handllerNotingButton);
            }
            else
            {
                alertDialog.SetButton("Delete", handllerSuccess1);
                alertDialog.SetButton2("Cancel", handllerNotingButton);
            }

            alertDialog.Show();
        }

        void handllerSuccess(object sender, DialogClickEventArgs e)
        {
            OrderHistory.plusminus(strid, 1);//Plus                 
        }
        void handllerSuccess1(object sender, DialogClickEventArgs e)
        {
            OrderHistory.plusminus(strid, 2);//Minus    
        }
        void handllerSuccess1_plus(object sender, DialogClickEventArgs e)
        {
            OrderHistory.plusminus(strid, 1);//Plus 
        }
        /// <summary>
        /// Only looks up the pressed button. The dialog closes by itself after any of its buttons,
        /// so Cancel leaves the order unchanged.
        /// </summary>
        void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            AlertDialog senderAlert = sender as AlertDialog;
            Button b = senderAlert.GetButton((int)e.Which);
        }
    }

    class adpORDERHISTORYViewHolder : Java.Lang.Object
    {
    }
}
