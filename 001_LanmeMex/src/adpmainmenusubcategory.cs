/*
 * Binds menu dishes for a sub-category. Each row gets its picture from the item's menu_image URL
 * through UrlImageViewHelper, its price and name as text, and a veg or non-veg icon. A food_type
 * of 1 shows the nonveg icon and every other value shows the veg one. GetImageBitmapFromUrl is a
 * separate, blocking download helper that returns a decoded bitmap or null.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Net;
using Koush;

namespace LanmeMex
{
    public class adpmainmenusubcategory : BaseAdapter<STRMainMenuSubCategory>
    {
        Activity context;
        private List<STRMainMenuSubCategory> list;

        public adpmainmenusubcategory(Activity _context, List<STRMainMenuSubCategory> _list)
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

        public override STRMainMenuSubCategory this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position,
            View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.adpmainmenusubcategory, parent, false);
            }

            var mitems = this[position];

            ImageView imgfood = view.FindViewById<ImageView>(Resource.Id.imgfood);
            // The helper loads the image from the URL itself, so GetView returns without waiting
            // for the download.
            UrlImageViewHelper.SetUrlDrawable(imgfood, mitems.menu_image);


            TextView p = view.FindViewById<TextView>(Resource.Id.txtprice);

            p.Text = (mitems.price).ToString();
            TextView n = view.FindViewById<TextView>(Resource.Id.txtname);
            n.Text = (mitems.menu_name).ToString();
            ImageView img_logo = view.FindViewById<ImageView>(Resource.Id.imglogo);

            if (mitems.food_type == 1)
            {
                img_logo.SetImageResource(Resource.Drawable.nonveg);
            }
            else
            {
                img_logo.SetImageResource(Resource.Drawable.veg);
            }

            return view;
        }

        /// <summary>
        /// DownloadData blocks the calling thread until the whole body arrives. An empty body, a
        /// body BitmapFactory can't decode, or any exception gives null.
        /// </summary>
        private Bitmap GetImageBitmapFromUrl(string url)
        {
            Bitmap imageBitmap = null;

            try
            {
                using (var webClient = new WebClient())
                {
                    var imageBytes = webClient.DownloadData(url);
                    if (imageBytes != null && imageBytes.Length > 0)
                    {
                        imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                    }
                }

                return imageBitmap;
            }
            catch (Exception)
            {
                return imageBitmap;
            }
        }
    }

    class adpmainmenusubcategoryViewHolder : Java.Lang.Object
    {
    }
}
