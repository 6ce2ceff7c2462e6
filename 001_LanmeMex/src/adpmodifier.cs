/*
 * Binds supplement groups, each row showing the group name and a nested ListView of that group's
 * choices. The choices are taken from the static mitems_supplemntSub by matching supplementgroupid
 * against the row's Supplementgroupid converted with Common.ConvertToInt. mitems_supplemntSub must
 * be set before the list binds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Net;
using LanmeMex;

namespace LanmeMex
{
    public class adpmodifier : BaseAdapter<StructuremainsSupplement>
    {
        Activity context;
        private List<StructuremainsSupplement> list;
        public static List<StructureSubsupplement> mitems_supplemntSub;
        adpmodifiersub ap_modifiersub;
        public static string strfoodid = "";
        public static string name = "";
        private View view;

        public adpmodifier(Activity _context, List<StructuremainsSupplement> _list)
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

        public override StructuremainsSupplement this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position,
            View convertView, ViewGroup parent)
        {
            view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.adpmodifier, parent, false);
            }

            var mitems = this[position];
            TextView txtsupplemntname = view.FindViewById<TextView>(Resource.Id.txtsupplemntname);

            txtsupplemntname.Text = (mitems.Supplementgroupname).ToString();

            ListView lstsubsupplement = view.FindViewById<ListView>(Resource.Id.lstsubsupplement);



            // Where on a null mitems_supplemntSub throws ArgumentNullException; a group with no
            // matches gets an empty nested list.
            List<StructureSubsupplement> filteredSubsupplement = mitems_supplemntSub.Where(i => i.supplementgroupid == Common.ConvertToInt(mitems.Supplementgroupid)).ToList();



            // Each bind gives the nested list a new adpmodifiersub, so that adapter's own choice
            // state starts empty again; ap_modifiersub keeps only the latest one.
            lstsubsupplement.Adapter = ap_modifiersub = new adpmodifiersub(context, filteredSubsupplement); ;

            return view;
        }
    }

    class adpadpmodifier : Java.Lang.Object
    {
    }
}
