// Stand-in for Android.Views.View and ViewGroup (+LayoutParams) of Mono.Android: headless views holding their state.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using AndroidHost;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        internal readonly Context context;
        internal ViewGroup parent;

        public View(Context context) { this.context = context; }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Id { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public event EventHandler Click;

        internal virtual bool Clickable => Click != null;

        /// <summary>A tap: a clickable view runs its click when enabled.</summary>
        internal virtual void PerformClick() { if (Enabled) Click?.Invoke(this, EventArgs.Empty); }

        public IBinder WindowToken => Root.context is App.Activity a && a.content == Root ? a.token : null;

        internal View Root { get { var v = this; while (v.parent != null) v = v.parent; return v; } }

        internal virtual bool Shown => Visibility == ViewStates.Visible;

        public T FindViewById<T>(int id) where T : View => (T)Find(id);

        internal View Find(int id) => Descendants().FirstOrDefault(v => v.Id == id);

        internal virtual IEnumerable<View> Descendants() { yield return this; }

        /// <summary>
        /// SetBackgroundColor, SetBackgroundDrawable, SetPadding and Invalidate do nothing here;
        /// only a background resource id is kept, in background.
        /// </summary>
        public void SetBackgroundColor(Color color) { }

        internal int background;

        public void SetBackgroundResource(int resid) => background = resid;

        public void SetBackgroundDrawable(Drawable d) { }

        public void SetPadding(int left, int top, int right, int bottom) { }

        public void Invalidate() { }

        /// <summary>
        /// Unlike Android, which holds an action posted before the view is attached until it
        /// attaches, the action goes to the looper at once, and it is dropped if Host.Generation
        /// has moved on since the view's context was made.
        /// </summary>
        public bool Post(Action action)
        {
            Looper.Post(() => { if (Host.IsCurrent(context)) action(); });
            return true;
        }
    }

    public abstract partial class ViewGroup : View
    {
        internal readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void AddView(View child) => AddView(child, -1);

        public void AddView(View child, int index)
        {
            // Android throws IllegalStateException here; this stub throws
            // InvalidOperationException with the first sentence of that message.
            if (child.parent != null) throw new InvalidOperationException("The specified child already has a parent.");
            child.parent = this;
            children.Insert(index < 0 ? children.Count : index, child);
        }

        public void RemoveAllViews()
        {
            foreach (var c in children) c.parent = null;
            children.Clear();
        }

        internal override IEnumerable<View> Descendants()
        {
            yield return this;
            foreach (var c in children.ToArray())
                foreach (var v in c.Descendants()) yield return v;
        }

        internal bool Contains(View view)
        {
            for (var v = view; v != null; v = v.parent) if (v == this) return true;
            return false;
        }

        /// <summary>The children drawn now (a pager shows one page, a closed drawer is hidden).</summary>
        internal virtual IEnumerable<View> ShownChildren() => children.ToArray();

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public void SetMargins(int left, int top, int right, int bottom) { }
        }
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum GravityFlags
    {
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Center = 17,
    }

    public class Window : Java.Lang.Object
    {
        internal Window() { }

        public void SetGravity(GravityFlags gravity) { }
    }

    public class GestureDetector : Java.Lang.Object
    {
        GestureDetector() { }
    }
}
