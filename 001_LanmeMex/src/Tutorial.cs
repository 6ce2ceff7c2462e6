/*
 * Runs a portrait, nine-page swipeable tutorial. Each page shows one drawable and either a skip
 * link or, on the last page, a get-started link, and both links open the QRscan activity with a
 * fade. OnCreate sets the layout, stores itself in the static t, and hands nine freshly built
 * fragments to GenericFragmentPagerAdapter, which serves them to the ViewPager by index. Every
 * fragment inflates the same Tutorialimage layout and uses the static helpers showhidegetstarted
 * and showhideskip to pick which link row is visible. The click handlers reach the hosting
 * activity only through t, so they rely on OnCreate having set it and OnDestroy not yet having
 * cleared it.
 */
namespace LanmeMex
{
    using System;

    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Support.V4.App;
    using Android.Support.V4.View;
    using Android.Views;
    using Android.Widget;

    using Android.Content.PM;
    /// <summary>
    /// Locked to portrait, so the pager and its pages are only ever laid out for that orientation.
    /// </summary>
    [Activity(Label = "Tutorial", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class Tutorial : FragmentActivity
    {
        public static int mPosition = 1;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The content view must be set before the FindViewById calls below, because they
            // search this layout and would return null before it exists.
            SetContentView(Resource.Layout.Tutorial);

            // The nested fragments read this static to reach the hosting activity for starting the
            // scan screen and setting the fade transition. It holds the latest Tutorial instance
            // until that activity is destroyed.
            t = this;
            relativeLayout1 = FindViewById<RelativeLayout>(Resource.Id.relativeLayout1);
            // Only the pager is used further here; it is also published through the static
            // mCardsViewPager declared at the end of the class.
            mCardsViewPager = FindViewById<ViewPager>(Resource.Id.cards_view_pager);

            // The order of this list is the page order: position 0 is FragmentOne with AM1, and
            // position 8 is FragmentNine, the only page with the get-started link. Adding or
            // removing a page only means changing this list, because the adapter's Count follows
            // the array length.
            var adapter = new GenericFragmentPagerAdapter(SupportFragmentManager,
                new FragmentOne(),
                new FragmentTwo(),
                new FragmentThree(),
                new FragmentFour(),
                new FragmentFive(),
                new FragmentSix(),
                new FragmentSeven(),
                new FragmentEight(),
                new FragmentNine());

            // Once the adapter is set, the pager asks it for pages through GetItem, starting at
            // position 0.
            mCardsViewPager.Adapter = adapter;

        }

        /// <summary>
        /// A destroyed tutorial lets go of the statics that hold it and its pager; a newer one keeps
        /// its own.
        /// </summary>
        protected override void OnDestroy()
        {
            // This check matters when a second Tutorial is created before this one is destroyed. t
            // then points at the newer activity and must not be cleared here, or the newer pages'
            // links would lose their activity.
            if (t == this)
            {
                t = null;
                mCardsViewPager = null;
            }
            base.OnDestroy();
        }


        private static int[] IMAGES = new[] {
        Resource.Drawable.AM1,
          Resource.Drawable.AM2,
          Resource.Drawable.AM3,
          Resource.Drawable.AM4,
          Resource.Drawable.AM5,
          Resource.Drawable.AM6,
          Resource.Drawable.AM7,
           Resource.Drawable.AM8,
           Resource.Drawable.AM9,
       };
        /// <summary>
        /// First page: shows AM1, hides the get-started row and shows the skip row. FragmentTwo to
        /// FragmentEight repeat this body, changing only the drawable (AM2 to AM8).
        /// </summary>
        public class FragmentOne : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                // Inflated with attachToRoot set to false because the pager adds the returned view
                // to its container itself; attaching it here would give the view a parent twice.
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                // If any step below throws, the catch still returns the inflated view, so the page
                // appears but may lack its image, its row settings or its skip handler, depending
                // on where it failed.
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM1);
                    // Passing 0 sets the get-started row to Gone and passing 1 sets the skip row
                    // to Visible.
                    Tutorial.showhidegetstarted(view, 0);
                    Tutorial.showhideskip(view, 1);
                    TextView txtskip = view.FindViewById<TextView>(Resource.Id.txtskip);
                    // A new view is built each time OnCreateView runs, so each view the pager
                    // recreates gets its own subscription.
                    txtskip.Click += Txtskip_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            /// <summary>
            /// No Finish call is made, so the tutorial activity stays in the back stack below
            /// QRscan.
            /// </summary>
            void Txtskip_Click(object sender, EventArgs e)
            {
                // t is the static set in Tutorial.OnCreate; the cast supplies the activity used as
                // the intent's context and for the transition call.
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                // StartActivity here is the fragment's own method, which launches through its host
                // activity. The fade is then set on the activity, because
                // OverridePendingTransition is an Activity method and only takes effect right
                // after a start call.
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }

        /// <summary>
        /// Page at position 1; the same as FragmentOne except for the AM2 drawable.
        /// </summary>
        public class FragmentTwo : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM2);
                    Tutorial.showhidegetstarted(view, 0);
                    Tutorial.showhideskip(view, 1);

                    TextView txtskip = view.FindViewById<TextView>(Resource.Id.txtskip);
                    txtskip.Click += Txtskip_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            void Txtskip_Click(object sender, EventArgs e)
            {
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }

        /// <summary>
        /// Page at position 2 with AM3; same skip behaviour as the earlier pages.
        /// </summary>
        public class FragmentThree : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM3);
                    Tutorial.showhidegetstarted(view, 0);
                    Tutorial.showhideskip(view, 1);

                    TextView txtskip = view.FindViewById<TextView>(Resource.Id.txtskip);
                    txtskip.Click += Txtskip_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            void Txtskip_Click(object sender, EventArgs e)
            {
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }

        /// <summary>
        /// Page at position 3 with AM4.
        /// </summary>
        public class FragmentFour : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM4);
                    Tutorial.showhidegetstarted(view, 0);
                    Tutorial.showhideskip(view, 1);

                    TextView txtskip = view.FindViewById<TextView>(Resource.Id.txtskip);
                    txtskip.Click += Txtskip_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            void Txtskip_Click(object sender, EventArgs e)
            {
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }
        /// <summary>
        /// Page at position 4 with AM5.
        /// </summary>
        public class FragmentFive : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM5);
                    Tutorial.showhidegetstarted(view, 0);
                    Tutorial.showhideskip(view, 1);

                    TextView txtskip = view.FindViewById<TextView>(Resource.Id.txtskip);
                    txtskip.Click += Txtskip_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            void Txtskip_Click(object sender, EventArgs e)
            {
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }
        /// <summary>
        /// Page at position 5 with AM6.
        /// </summary>
        public class FragmentSix : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM6);
                    Tutorial.showhidegetstarted(view, 0);
                    Tutorial.showhideskip(view, 1);

                    TextView txtskip = view.FindViewById<TextView>(Resource.Id.txtskip);
                    txtskip.Click += Txtskip_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            void Txtskip_Click(object sender, EventArgs e)
            {
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }
        /// <summary>
        /// Page at position 6 with AM7.
        /// </summary>
        public class FragmentSeven : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM7);
                    Tutorial.showhidegetstarted(view, 0);
                    Tutorial.showhideskip(view, 1);

                    TextView txtskip = view.FindViewById<TextView>(Resource.Id.txtskip);
                    txtskip.Click += Txtskip_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            void Txtskip_Click(object sender, EventArgs e)
            {
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }
        /// <summary>
        /// Page at position 7 with AM8, the last page that still offers skip.
        /// </summary>
        public class FragmentEight : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM8);
                    Tutorial.showhidegetstarted(view, 0);
                    Tutorial.showhideskip(view, 1);

                    TextView txtskip = view.FindViewById<TextView>(Resource.Id.txtskip);
                    txtskip.Click += Txtskip_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            void Txtskip_Click(object sender, EventArgs e)
            {
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            }
        }

        /// <summary>
        /// Last page (position 8): it reverses the link rows, so get-started is shown and skip is
        /// hidden.
        /// </summary>
        public class FragmentNine : Android.Support.V4.App.Fragment
        {
            public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
            {
                var view = inflater.Inflate(Resource.Layout.Tutorialimage, container, false);
                try
                {
                    ImageView imageview1 = view.FindViewById<ImageView>(Resource.Id.imageView11);
                    imageview1.SetImageResource(Resource.Drawable.AM9);
                    // The 1 and 0 are swapped compared with the other pages, which makes this the
                    // only page with a visible get-started row.
                    Tutorial.showhidegetstarted(view, 1);
                    Tutorial.showhideskip(view, 0);

                    // Only the get-started link gets a handler here; the skip row is Gone on this
                    // page, so no skip handler is attached.
                    TextView txtgetstarted = view.FindViewById<TextView>(Resource.Id.txtgetstarted);
                    txtgetstarted.Click += Txtgetstarted_Click;
                    return view;
                }
                catch (Exception ex)
                {
                    return view;
                }
            }
            /// <summary>
            /// Same navigation as the skip handlers on the other pages: QRscan with a fade,
            /// launched through the static t.
            /// </summary>
            void Txtgetstarted_Click(object sender, EventArgs e)
            {
                var mActivity = (Activity)t;
                Intent intent = new Intent(mActivity, typeof(QRscan));
                StartActivity(intent);
                mActivity.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);

            }
        }
        /// <summary>
        /// FragmentPagerAdapter only calls GetItem when the FragmentManager holds no fragment yet
        /// for that position; after that the stored instance is reused, so these pre-built
        /// fragments are what the pager shows.
        /// </summary>
        public class GenericFragmentPagerAdapter : FragmentPagerAdapter
        {
            readonly Android.Support.V4.App.Fragment[] _fragments;

            /// <summary>
            /// params lets the caller pass the pages inline; the array is kept as given, so its
            /// order fixes the page positions.
            /// </summary>
            public GenericFragmentPagerAdapter(Android.Support.V4.App.FragmentManager fm, params Android.Support.V4.App.Fragment[] fragments)
                : base(fm)
            {
                _fragments = fragments;
            }
            public override int Count
            {
                // Nine with the list passed in OnCreate; the pager never asks for a position at or
                // beyond this count.
                get { return _fragments.Length; }
            }

            public override Android.Support.V4.App.Fragment GetItem(int position)
            {
                // A direct index with no bounds check; the pager only passes positions from 0 to
                // Count minus 1.
                return _fragments[position];
            }

            public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
            {
                // Titles are 1-based: position 0 gives "Tab 1" and position 8 gives "Tab 9".
                var title = string.Format("Tab {0}", position + 1);
                // Wrapped in a Java string because the pager expects an ICharSequence title.
                return new Java.Lang.String(title);
            }
        }
        /// <summary>
        /// Toggles the get-started row in one page view. A value of 1 makes it Visible; any other
        /// value, not only 0, makes it Gone, which removes it from the layout instead of leaving
        /// empty space.
        /// </summary>
        public static void showhidegetstarted(View view, int isshow)
        {
            // The row is looked up in the given page view, not in the activity, so each page
            // controls its own copy.
            LinearLayout lngetstarted = view.FindViewById<LinearLayout>(Resource.Id.lngetstarted);
            if (isshow == 1)
            {
                lngetstarted.Visibility = ViewStates.Visible;
            }
            else
            {
                lngetstarted.Visibility = ViewStates.Gone;
            }

        }
        /// <summary>
        /// Same rule for the skip row: 1 shows it and any other value sets it to Gone.
        /// </summary>
        public static void showhideskip(View view, int isshow)
        {
            LinearLayout lnskip = view.FindViewById<LinearLayout>(Resource.Id.lnskip);
            if (isshow == 1)
            {
                lnskip.Visibility = ViewStates.Visible;
            }
            else
            {
                lnskip.Visibility = ViewStates.Gone;
            }

        }
        private static int SWIPE_THRESHOLD = 100;
        private static int SWIPE_VELOCITY_THRESHOLD = 100;
        private int count = 1;
        private ImageSwitcher mImageSwitcher;
        /// <summary>
        /// Static, so it holds the pager of the most recently created Tutorial until it is destroyed.
        /// </summary>
        public static ViewPager mCardsViewPager;
        private RelativeLayout relativeLayout1;
        private GestureDetector _gestureDetector;
        /// <summary>
        /// Typed as Context, but the only values ever assigned are a Tutorial or null, so the
        /// fragments' cast to Activity holds whenever t is not null.
        /// </summary>
        public static Context t;


    }





}
