// Stand-in for Android.Widget's layouts (LinearLayout(+LayoutParams), RelativeLayout, FrameLayout, ScrollView, ImageSwitcher) of Mono.Android.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Layouts only hold children and settings; nothing is measured or placed, so orientation,
    /// weights and gravity move nothing.
    /// </summary>
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        public Orientation Orientation { get; set; }

        public float WeightSum { get; set; }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; }
        }
    }

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class RelativeLayout : ViewGroup
    {
        internal RelativeLayout(Context context) : base(context) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class ScrollView : FrameLayout
    {
        internal ScrollView(Context context) : base(context) { }
    }

    public class ImageSwitcher : FrameLayout
    {
        ImageSwitcher(Context context) : base(context) { }
    }
}
