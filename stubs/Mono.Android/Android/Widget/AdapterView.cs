// Stand-in for Android.Widget's adapter views (AdapterView, ListView, GridView) and adapters (IListAdapter, BaseAdapter(<T>), ArrayAdapter<T>) of Mono.Android.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        IListAdapter adapter;

        internal AdapterView(Context context) : base(context) { }

        /// <summary>Setting the adapter makes its rows; they stay the view's children.</summary>
        public IListAdapter Adapter
        {
            get => adapter;
            // Every row is built here at once, with convertView null; Android builds only visible
            // rows, reuses them and rebuilds them when the adapter reports a change.
            set
            {
                adapter = value;
                RemoveAllViews();
                for (int i = 0; adapter != null && i < adapter.Count; i++) AddView(adapter.GetView(i, null, this));
            }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal void PerformItemClick(int position) => ItemClick?.Invoke(this, new ItemClickEventArgs(position));

        public class ItemClickEventArgs : EventArgs
        {
            internal ItemClickEventArgs(int position) { Position = position; }

            public int Position { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }

        public int DividerHeight { get; set; }
    }

    public class GridView : AdapterView
    {
        internal GridView(Context context) : base(context) { }
    }

    public interface IListAdapter : Android.Runtime.IJavaObject
    {
        int Count { get; }
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public class ArrayAdapter<T> : BaseAdapter<T>
    {
        readonly Context context;
        readonly IList<T> objects;

        /// <summary>
        /// textViewResourceId is ignored: rows are plain TextViews, where Android inflates that
        /// layout.
        /// </summary>
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) { this.context = context; this.objects = objects; }

        public override int Count => objects.Count;

        public override T this[int position] => objects[position];

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView as TextView ?? new TextView(context);
            view.Text = objects[position]?.ToString();
            return view;
        }
    }
}
