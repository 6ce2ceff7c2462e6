// Stand-in for Android.Support.V4.Widget (DrawerLayout, SwipeRefreshLayout): a drawer child is shown only while open.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using AndroidHost;

namespace Android.Support.V4.Widget
{
    using View = Android.Views.View;

    public class DrawerLayout : ViewGroup
    {
        internal readonly List<View> drawers = new List<View>();
        internal readonly HashSet<View> open = new HashSet<View>();

        internal DrawerLayout(Context context) : base(context) { }

        public event EventHandler<DrawerClosedEventArgs> DrawerClosed;

        public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;

        View Drawer(View view) => drawers.Contains(view) ? view : throw new ArgumentException("View " + view + " is not a sliding drawer");

        public void OpenDrawer(View drawerView)
        {
            // The event is posted at once, with no slide; on Android it comes when the drawer has
            // settled open.
            if (open.Add(Drawer(drawerView))) Looper.Post(() => DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs()));
        }

        public void CloseDrawer(View drawerView)
        {
            if (open.Remove(Drawer(drawerView))) Looper.Post(() => DrawerClosed?.Invoke(this, new DrawerClosedEventArgs()));
        }

        /// <summary>
        /// A view that is not a drawer gives false here; Android's DrawerLayout throws for it.
        /// </summary>
        public bool IsDrawerOpen(View drawer) => open.Contains(drawer);

        internal void CloseDrawers()
        {
            foreach (var d in open.ToArray()) CloseDrawer(d);
        }

        internal override IEnumerable<View> ShownChildren() => children.Where(c => !drawers.Contains(c) || open.Contains(c)).ToArray();

        public class DrawerClosedEventArgs : EventArgs
        {
            internal DrawerClosedEventArgs() { }
        }

        public class DrawerOpenedEventArgs : EventArgs
        {
            internal DrawerOpenedEventArgs() { }
        }
    }

    public class SwipeRefreshLayout : ViewGroup
    {
        internal SwipeRefreshLayout(Context context) : base(context) { }

        public bool Refreshing { get; set; }

        public event EventHandler Refresh;

        /// <summary>
        /// The colors are ignored.
        /// </summary>
        public void SetColorSchemeColors(params int[] colors) { }

        /// <summary>A pull starts the refresh unless one is running.</summary>
        internal void Pull()
        {
            if (Refreshing) return;
            Refreshing = true;
            Refresh?.Invoke(this, EventArgs.Empty);
        }
    }
}
