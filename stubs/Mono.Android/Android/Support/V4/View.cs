// Stand-in for Android.Support.V4.View (ViewPager, PagerAdapter): the pager shows one page at a time, built as it is reached.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Support.V4.View
{
    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        readonly Dictionary<int, Android.Views.View> pages = new Dictionary<int, Android.Views.View>();
        internal int current;

        internal ViewPager(Context context) : base(context) { }

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                RemoveAllViews();
                pages.Clear();
                SetCurrentItem(0);
            }
        }

        /// <summary>Shows page <paramref name="item"/>, building it and its neighbours when first reached.</summary>
        internal void SetCurrentItem(int item)
        {
            // Not clamped to the page range, as Android's pager does.
            current = item;
            for (int i = item - 1; adapter != null && i <= item + 1; i++)
                if (i >= 0 && i < adapter.Count && !pages.ContainsKey(i))
                {
                    // Built pages are kept for good, while Android's pager destroys pages more
                    // than one away from the current one.
                    var page = pages[i] = adapter.Page(this, i);
                    if (page != null) AddView(page);
                }
        }

        internal override IEnumerable<Android.Views.View> ShownChildren()
        {
            if (pages.TryGetValue(current, out var page) && page != null) yield return page;
        }
    }

    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

        internal abstract Android.Views.View Page(ViewGroup container, int position);
    }
}
